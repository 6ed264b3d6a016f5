// Starts the menu scene from its arguments, then reads input lines and prints the slider's state
// after each.
using System;
using System.Globalization;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// A missing argument takes the fallback, so with none given the slider shows Percent, runs
    /// LeftToRight from 0 to 1, steps by 0.05 and starts at 0.5.
    /// </summary>
    static string Arg(string[] args, int index, string fallback)
    {
        return args.Length > index ? args[index] : fallback;
    }

    static float Number(string[] args, int index, string fallback)
    {
        return float.Parse(Arg(args, index, fallback), CultureInfo.InvariantCulture);
    }

    public static void Main(string[] args)
    {
        MenuScene scene = new MenuScene(
            Enum.Parse<MenuSliderSettings.ValueType>(Arg(args, 0, "Percent")),
            Enum.Parse<Slider.Direction>(Arg(args, 1, "LeftToRight")),
            Number(args, 2, "0"),
            Number(args, 3, "1"),
            Number(args, 4, "0.05"),
            Number(args, 5, "0.5"));
        Console.WriteLine(scene.State());
        string line;

        // Runs until standard input ends.
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                scene.Deliver(line);
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
            {
                Console.WriteLine("cannot read \"" + line + "\": " + e.Message);
            }

            Console.WriteLine(scene.State());
        }
    }
}
