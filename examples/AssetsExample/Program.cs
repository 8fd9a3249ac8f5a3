/*
 * Reads images from an AssetsSettings instance and one named entry through the Resources
 * ResourceManager, then reports each by size, choosing the measure from the entry's runtime type.
 */
using System;
using System.Drawing;
using RALRANOR.Resources.Properties;

namespace AssetsExample
{
    class Program
    {
        // Prints the four branding assets and one Resources entry (named by the first argument) with their sizes.
        static void Main(string[] args)
        {
            var assets = new AssetsSettings();
            Console.WriteLine("Logo_ico: " + assets.Logo_ico.Size);
            Console.WriteLine("Logo_png: " + assets.Logo_png.Size);
            Console.WriteLine("BG_Login: " + assets.BG_Login.Size);
            Console.WriteLine("BG_Splash: " + assets.BG_Splash.Size);
            // With no arguments, the lookup falls back to the "Alarm" entry.
            string name = args.Length > 0 ? args[0] : "Alarm";
            object entry = Resources.ResourceManager.GetObject(name);
            // A missing name makes GetObject return null, which no type test matches, so "not
            // found" is printed; an entry of any other type prints it too.
            if (entry is byte[] bytes)
                Console.WriteLine(name + ": " + bytes.Length + " bytes");
            else if (entry is Image image)
                Console.WriteLine(name + ": " + image.Size);
            else if (entry is Icon icon)
                Console.WriteLine(name + ": " + icon.Size);
            else
                Console.WriteLine(name + ": not found");
        }
    }
}
