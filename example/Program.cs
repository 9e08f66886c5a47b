// Starts the phone and takes the player's commands from standard input, one a line.
using System;

Phone phone = new Phone();
Console.WriteLine(phone.Render());
string line;
while ((line = Console.ReadLine()) != null)
{
    Console.WriteLine(phone.Command(line));
}
