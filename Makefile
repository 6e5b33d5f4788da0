HOST = bin/AlneDex.ManagementConsole.Services.Host.exe
TESTS = bin/AlneDex.ManagementConsole.Services.Host.Tests.dll
SHARED = src/AlneDex.ManagementConsole.Services.Contracts/Tests/*.cs stubs/*.cs -r:System.ServiceModel

build:
	mkdir -p bin
	mcs -out:$(HOST) src/AlneDex.ManagementConsole.Services.Host/*.cs $(SHARED)
	mcs -t:library -pkg:nunit -out:$(TESTS) src/AlneDex.ManagementConsole.Services.Host.Tests/*.cs $(SHARED)

test: build
	mono $(HOST) & pid=$$!; sleep 3; nunit-console -noresult $(TESTS); s=$$?; kill $$pid; exit $$s
