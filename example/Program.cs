// Does the loader's part: finds the mod through its assembly's MelonInfo, starts it, then runs one
// frame per line read, the arrow keys named on the line (up, down, left, right) being pressed in it.
using System;
using System.Reflection;
using MelonLoader;
using UnityEngine;

var info = Assembly.Load("GravityAdjuster").GetCustomAttribute<MelonInfoAttribute>();
Console.WriteLine($"{info.Name} v{info.Version} by {info.Author}");
var mod = (MelonMod)Activator.CreateInstance(info.Type);
mod.OnApplicationStart();
string line;
while ((line = Console.ReadLine()) != null)
{
    Input.Pressed.Clear();
    foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        foreach (var key in Enum.GetValues<KeyCode>())
            if (string.Equals(word + "Arrow", key.ToString(), StringComparison.OrdinalIgnoreCase))
                Input.Pressed.Add(key);
    mod.OnUpdate();
    Console.WriteLine($"gravity {Physics.gravity.y}");
}
