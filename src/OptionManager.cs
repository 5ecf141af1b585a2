/*
 * Declares command-line options, parses arguments against them and prints a usage text. Options
 * are added with AddFlag or AddValue before Parse runs. Parse records the flags it sees and the
 * values it is given, and collects every other word as Arguments. The indexer and IsFlagOptionSet
 * read those results afterwards. An option counts as a flag exactly when it has no value name.
 */
namespace Utilities.CommandLine;
using System;
using System.Collections.Generic;

public class OptionManager
{
    private sealed record Option(string Name, string Description, string DefaultValue, string ValueName);

    private readonly List<Option> options = new();
    private readonly HashSet<string> flagsSet = new();
    private readonly Dictionary<string, string> values = new();

    public static string ProgName => AppDomain.CurrentDomain.FriendlyName;

    public string UsageString { get; set; }

    public string[] Arguments { get; private set; } = Array.Empty<string>();

    /// <summary>
    /// A value given on the command line takes precedence; otherwise this returns the default
    /// passed to AddValue, which is null for a flag.
    /// </summary>
    public string this[string name] => values.TryGetValue(name, out var value) ? value : options.Find(o => o.Name == name).DefaultValue;

    public void AddFlag(string name, string description) => options.Add(new(name, description, null, null));

    public void AddValue(string name, string description, string defaultValue, string valueName) =>
        options.Add(new(name, description, defaultValue, valueName));

    public bool IsFlagOptionSet(string name) => flagsSet.Contains(name);

    // "--name" sets a flag and "--name value" a value; anything else is an argument.
    // False on an unknown option or a value option with nothing after it.
    public bool Parse(string[] args)
    {
        var arguments = new List<string>();
        for (var i = 0; i < args.Length; i++)
        {
            // Only a leading "--" marks an option, so "-x" is kept as an argument.
            if (!args[i].StartsWith("--"))
            {
                arguments.Add(args[i]);
                continue;
            }

            // Stripping the two dashes makes "--bank" look up "bank".
            var option = options.Find(o => o.Name == args[i][2..]);
            if (option == null)
                return false;
            if (option.ValueName == null)
                flagsSet.Add(option.Name);
            else if (++i < args.Length)
                values[option.Name] = args[i];
            else
                return false;
        }

        // Arguments is replaced only when parsing succeeds, while set flags and values accumulate
        // over repeated Parse calls.
        Arguments = arguments.ToArray();
        return true;
    }

    public void Usage()
    {
        Console.WriteLine("Usage: " + ProgName + " " + UsageString);
        foreach (var option in options)
        {
            // The -24 alignment pads each option column to 24 characters, so descriptions line up.
            if (option.ValueName == null)
                Console.WriteLine($"  --{option.Name,-24} {option.Description}");
            else
                Console.WriteLine($"  --{option.Name + " <" + option.ValueName + ">",-24} {option.Description} (default \"{option.DefaultValue}\")");
        }
    }
}
