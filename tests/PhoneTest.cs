using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// the game keeps its state in statics and in the save file
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// a new game on the phone, and what the device printed since it started
public abstract class PhoneTest
{
    protected readonly StringWriter device = new StringWriter();
    protected Phone phone;
    protected string screen;

    protected PhoneTest()
    {
        // What the device prints, such as toasts, sounds and ads, is captured here.
        Console.SetOut(device);
        // Without this, saved prefs and these statics would carry one test's game into the next.
        PlayerPrefs.DeleteAll();
        HomeScreen.exploded = false;
        MailContent.current = 1;
        phone = new Phone();
        screen = phone.Render();
    }

    // runs the commands and keeps the last screen
    protected void Do(params string[] commands)
    {
        foreach (string command in commands)
        {
            screen = phone.Command(command);
        }
    }

    protected void Home()
    {
        // Six seconds bring out the splash's play button.
        Do("wait 6", "click play");
    }

    protected bool Shows(string line)
    {
        // Matches whole lines, so a name alone means the object has no text.
        return screen.Split('\n').Contains(line);
    }

    protected void AssertShows(params string[] lines)
    {
        foreach (string line in lines)
        {
            Assert.True(Shows(line), line + " is not on\n" + screen);
        }
    }

    protected void AssertHides(params string[] lines)
    {
        foreach (string line in lines)
        {
            Assert.False(Shows(line), line + " is on\n" + screen);
        }
    }

    // the text of a shown object
    protected string TextOf(string name)
    {
        // Exactly one line must start with the name followed by ": ".
        return screen.Split('\n').Single(line => line.StartsWith(name + ": ")).Substring(name.Length + 2);
    }

    protected bool Printed(string line)
    {
        return device.ToString().Split('\n').Contains(line);
    }
}
