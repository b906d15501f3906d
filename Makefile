all: bin/Example.exe

bin/ZenlaRo.dll: src/*.cs
	mkdir -p bin
	mcs -t:library -r:System.ServiceModel -out:$@ $^

bin/Example.exe: example/Example.cs bin/ZenlaRo.dll
	mcs -r:System.ServiceModel -r:bin/ZenlaRo.dll -out:$@ $<

test: all
	timeout 60 mono bin/Example.exe hello world > bin/out
	grep -x "plugin got 1: world" bin/out
