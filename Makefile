M = mcs -r:System.Windows.Forms

all:
	$(M) -out:GumpStudio.exe stubs/*.cs
	$(M) -out:ExportRUO.dll -t:library -r:GumpStudio.exe src/*.cs

test: all
	$(M) -out:Tests.exe -r:GumpStudio.exe -r:ExportRUO.dll tests/*.cs
	xvfb-run -a mono Tests.exe

run: all
	mono GumpStudio.exe ExportRUO.dll
