using System;

namespace Example
{
    // Loads the scene, lists the tap targets, then runs one command a line from standard input
    // until it ends. The player log goes to standard error.
    public static class Program
    {
        public static void Main()
        {
            Scene scene = new Scene();
            Console.WriteLine("tap targets (x y, the same on every marker):");
            foreach ((string tag, int x, int y) in Scene.TapTargets)
            {
                Console.WriteLine($"  {tag} {x} {y}");
            }
            Console.WriteLine("turn buttons: left 446 91, right 562 91");
            for (string line = Console.ReadLine(); line != null; line = Console.ReadLine())
            {
                scene.Run(line, Console.Out);
            }
        }
    }
}
