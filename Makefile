SOURCES := $(shell find src -name '*.cs')
RESOURCES := build/iTunes.Properties.Resources.resources
XVFB := xvfb-run -a -s "-screen 0 1024x768x24"

all: build/iTunes.exe build/user32.dll

$(RESOURCES): src/Source/iTunes/Properties/Resources.resx $(wildcard src/Source/iTunes/Resources/*.png)
	mkdir -p build
	resgen -usesourcepath $< $@

build/iTunes.exe: $(SOURCES) $(RESOURCES)
	mcs -sdk:4.8 -target:winexe -out:$@ -r:System.Windows.Forms -r:System.Drawing -r:System.Configuration -resource:$(RESOURCES) $(SOURCES)

build/user32.dll: stubs/user32/user32.c
	mkdir -p build
	gcc -shared -fPIC -Wall -o $@ $< -lX11
	ln -sf user32.dll build/User32.dll

build/iTunes.Tests.dll: build/iTunes.exe $(wildcard tests/*.cs)
	mcs -sdk:4.8 -target:library -out:$@ -pkg:nunit -r:build/iTunes.exe -r:System.Windows.Forms -r:System.Drawing $(wildcard tests/*.cs)

test: all build/iTunes.Tests.dll
	$(XVFB) sh -c 'openbox & sleep 1; nunit-console -noshadow -noresult build/iTunes.Tests.dll'

run: all
	mono build/iTunes.exe

clean:
	rm -rf build

.PHONY: all test run clean
