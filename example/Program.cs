using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using L2SkillzEnchant.Properties;

// Prints the size of each image named on the command line, or of every
// Bitmap property of Resources when no name is given.
internal static class Program
{
    private static int Main(string[] args)
    {
        var missing = false;
        if (args.Length == 0)
        {
            var properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap));
            foreach (var property in properties)
                missing |= !Print(property.Name, (Bitmap)property.GetValue(null));
        }
        foreach (var name in args)
            missing |= !Print(name, Resources.ResourceManager.GetObject(name, Resources.Culture) as Bitmap);
        return missing ? 1 : 0;
    }

    private static bool Print(string name, Bitmap image)
    {
        Console.WriteLine(image == null ? name + ": no such image" : name + " " + image.Width + "x" + image.Height);
        return image != null;
    }
}
