// Console host: opens the menu and turns each typed line into a tap, a typed name or time passing,
// printing the open scene after each. Exit, or the end of input, ends the program.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

bool quit = false;
Application.quitting += () => quit = true;
Scenes.Register();
SceneManager.LoadScene(0);
Scenes.Run("wait 0");
Console.WriteLine(Scenes.Describe());
string line;
while (!quit && (line = Console.ReadLine()) != null)
{
    Scenes.Run(line.Trim());
    if (!quit)
    {
        Console.WriteLine(Scenes.Describe());
    }
}
