pdtwain.exe: src/*.cs stubs/*.cs
	mcs -out:$@ -r:System.Drawing,System.Windows.Forms $^
test: pdtwain.exe
	TWAIN_SCAN=test/page.png mono $< test/a.pdtwain | grep -x "TWAIN Input .pdtwain: 3x2"
	TWAIN_SCAN=test/a.pdtwain mono $< test/a.pdtwain | grep -x "TWAIN Input .pdtwain: nothing"
