// Plays the phone: starts the app's MainActivity, prints the current page, and takes one line of
// input at a time until the input ends: a button's text (or Sim / Não for an open alert),
// "search TEXT", "tap N" or "back".
using System;
using Launcher;

var phone = new Phone();
phone.Start();
Console.Write(phone.Screen());

string line;
while ((line = Console.ReadLine()) != null)
{
    Console.WriteLine($"> {line}");
    try
    {
        if (line.StartsWith("search "))
            phone.Search(line.Substring("search ".Length));
        else if (line.StartsWith("tap ") && int.TryParse(line.Substring("tap ".Length), out var row))
            phone.Tap(row);
        else if (line == "back")
            phone.Back();
        else
            phone.Press(line);
    }
    catch (ArgumentException e)
    {
        Console.WriteLine(e.Message);
    }
    Console.Write(phone.Screen());
}
