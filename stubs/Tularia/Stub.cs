// Stand-in for the game Tularia.exe, which this project does not hold:
// writes its working directory to started.txt and prints it.
using System;
using System.IO;

static class Stub
{
    static void Main()
    {
        string dir = Environment.CurrentDirectory;
        File.WriteAllText("started.txt", dir);
        Console.WriteLine(dir);
    }
}
