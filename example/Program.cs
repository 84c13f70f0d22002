// One short path through each part of the back end.
Console.WriteLine("SEAS / SWIM back end example");
