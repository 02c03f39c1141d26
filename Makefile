setup:
	apt-get update && apt-get install -y mono-mcs libmono-system-net-http4.0-cil libmono-system-json-microsoft4.0-cil

Program.exe: src/Program.cs stubs/HttpContentExtensions.cs
	mcs -out:$@ -r:System.Net.Http -r:System.Json.Microsoft $^

EpisodeService.exe: stubs/EpisodeService.cs
	mcs -out:$@ $^

test: Program.exe EpisodeService.exe
	bash tests/run

run: Program.exe EpisodeService.exe
	mono EpisodeService.exe stubs/episodes.json & mono Program.exe; kill $$!
