bin/ImageWaterMark.dll: src/*.cs
	mkdir -p bin
	mcs -t:library -r:System.Drawing -r:System.Windows.Forms -out:$@ src/*.cs

bin/Example.exe: example/*.cs bin/ImageWaterMark.dll
	mcs -r:bin/ImageWaterMark.dll -out:$@ example/*.cs

test: bin/ImageWaterMark.dll
	mcs -r:bin/ImageWaterMark.dll -out:bin/Tests.exe tests/*.cs
	mono bin/Tests.exe
