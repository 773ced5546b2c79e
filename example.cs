// Loads the plug-in as BepInEx would.
#:project src/EasyCustomCharacter
#:property PublishAot=false

BepInEx.Paths.PluginPath = args[0];
// Runs the load without a BepInEx host; args[0] stands in for the plug-in folder.
new EasyCustomCharacter.Plugin().Load();
