// The start: does the engine's part for the game's scenes and reads a player's commands, one a
// line, from standard input, starting at _splash (see ../shared/SCENES.md and README.md).
using System;

Scenes.Register();
UnityEngine.Application.LoadLevel("_splash");
Player.Frame();
for (string line; (line = Console.ReadLine()) != null;) Player.Run(line);
