/*
 * Runs the program's entry point once, captures everything it writes to the console, and checks
 * that expected timestamped lines appear in it. The static output field is filled when the class
 * is first used, so both facts share one run of the twelve-second scene. Each fact passes a
 * pipe-separated list of lines, and every one must appear somewhere in the output, in any order.
 */
using System;
using System.IO;
using Xunit;

public class SceneTests
{
    static readonly string[] output = Play();

    static string[] Play()
    {
        var console = new StringWriter();
        Console.SetOut(console);
        // The entry point takes a single string array, so it is wrapped in an object array to
        // become the args argument.
        typeof(CameraSequence).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        // Splitting on the newline leaves an empty last entry after the final line, which no check
        // asks for.
        return console.ToString().Split(Environment.NewLine);
    }

    static void Check(string lines)
    {
        foreach (var line in lines.Split('|'))
            Assert.Contains(line, output);
    }

    [Fact]
    public void IntroCutsCamerasAndPlaysExplosion()
    {
        Check("0s: firstcamera shown|0s: secondcamera hidden|0s: thirdcamera hidden|0s: storycamera hidden|0s: playercamera hidden|3s: firstcamera hidden|3s: secondcamera shown|5s: secondcamera hidden|5s: thirdcamera shown|7.5s: Intro plays Explosion_Sound at volume 0.7|8s: thirdcamera hidden|8s: storycamera shown|10s: storycamera hidden|10s: playercamera shown");
    }

    [Fact]
    public void DropShowsEachMarineThenItsParachute()
    {
        Check("0s: Marine1 hidden|0s: Marine2 hidden|0s: Marine3 hidden|0s: Marine1 pushed by Vector3 { x = 0, y = -1, z = 0 }|0s: Marine2 pushed by Vector3 { x = 0, y = -1, z = 0 }|0s: Marine3 pushed by Vector3 { x = 0, y = -1, z = 0 }|0s: parachute1 hidden|0s: parachute2 hidden|0s: parachute3 hidden|1s: Marine1 shown|3s: parachute1 shown|5s: Marine2 shown|7s: parachute2 shown|9s: Marine3 shown|11s: parachute3 shown");
    }
}
