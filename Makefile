M=mcs -r:System.Windows.Forms.dll
app.exe: src/*.cs stubs/*.cs
	$(M) -out:$@ $^
test: app.exe
	$(M) -r:app.exe -out:test.exe tests/*.cs
	xvfb-run -a mono test.exe
