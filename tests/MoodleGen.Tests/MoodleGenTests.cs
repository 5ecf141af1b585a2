/*
 * Checks the program end to end. The tests write question sources into a temporary folder and turn
 * them into XML banks, either in-process through Processor.CreateQuiz or by running the built
 * program. They then read the items back and check titles, texts, choices and answers.
 */
namespace MoodleGen.Tests;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Utilities.CommandLine;
using Utilities.Courses;
using Utilities.Courses.Qti12Sakai;
using Xunit;

public class MoodleGenTests
{
    /// <summary>
    /// One true and two false statements give three filled choices per item, and the true one is
    /// the only one containing "&lt;"; Marks 3 should appear as the score maximum.
    /// </summary>
    private const string Truth = """
        using System;
        using Utilities.Courses;
        public class Order : TruthQuestion
        {
            public Order(Random random, bool flag) : base(random, flag)
            {
                var n = random.Next(10, 1000);
                Stem = "Which is true?";
                Marks = 3;
                TrueStatements.Add($"{n} < {n + 1}");
                FalseStatements.Add($"{n} > {n + 1}");
                FalseStatements.Add($"{n} = {n + 1}");
            }
        }
        """;

    /// <summary>
    /// Each statement names its truth in its text, so a test can tell from an item alone which of
    /// X, Y and Z are true.
    /// </summary>
    private const string Xyz = """
        using System;
        using Utilities.Courses;
        public class Parity : XyzQuestion
        {
            public Parity(Random random, bool flag) : base(random, flag)
            {
                Stem = "Which are true?";
                TrueStatements.AddRange(new[] { "true 2 is even", "true 4 is even" });
                FalseStatements.AddRange(new[] { "false 3 is even", "false 5 is even" });
            }
        }
        """;

    /// <summary>
    /// The stem starts with a and the answer is a + 1, so "41 + 1?" must carry the answer "42".
    /// </summary>
    private const string Numerical = """
        using System;
        using Utilities.Courses;
        public class Sum : NumericalQuestion
        {
            public Sum(Random random, bool flag) : base(random, flag)
            {
                var a = random.Next(1000);
                Stem = $"{a} + 1?";
                AnsGTE = (a + 1).ToString();
            }
        }
        """;

    private const string ShortText = """
        using System;
        using System.Collections.Generic;
        using Utilities.Courses;
        public class Capital : ShortTextQuestion
        {
            public Capital(Random random, bool flag) : base(random, flag)
            {
                Stem = "Capital of France?";
                Answers = new List<string> { "Paris", "paris" };
            }
        }
        """;

    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own folder and banks from
    /// different tests never mix.
    /// </summary>
    private readonly string dir = Directory.CreateTempSubdirectory("moodlegen").FullName;

    private string Write(string name, string source)
    {
        var path = Path.Combine(dir, name);
        File.WriteAllText(path, source);
        return path;
    }

    // Runs the built program as a user does and returns what it prints.
    private static string Run(params string[] args)
    {
        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
        // Runs the program's own assembly, the one holding Processor, under dotnet.
        start.ArgumentList.Add(typeof(Processor).Assembly.Location);
        args.ToList().ForEach(start.ArgumentList.Add);
        using var process = Process.Start(start);
        // Reading all output before WaitForExit keeps a full pipe from blocking the child.
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    private List<XElement> Items(string bank) =>
        XDocument.Load(Path.Combine(dir, bank + ".xml")).Descendants("item").ToList();

    private static string Text(XElement item) => item.Element("presentation").Element("flow").Element("material").Value;

    private static List<string> Choices(XElement item) => item.Descendants("response_label").Select(l => l.Value).ToList();

    /// <summary>
    /// Takes the choice whose position matches the feedback entry linked to "Correct", relying on
    /// feedback and response labels sharing an order.
    /// </summary>
    private static string Correct(XElement item) =>
        Choices(item)[item.Descendants("displayfeedback").ToList().FindIndex(f => (string)f.Attribute("linkrefid") == "Correct")];

    /// <summary>
    /// Single throws unless the item has exactly one varequal element.
    /// </summary>
    private static string Answer(XElement item) => item.Descendants("varequal").Single().Value;

    [Fact]
    public void Help_and_a_bad_command_line_print_the_usage()
    {
        var help = Run("--help");
        Assert.StartsWith("Usage: MoodleGen [options] file1 file2 ...", help);
        Assert.Matches(@"--variants <count> +specify number of question variants \(default ""2""\)", help);
        // An unknown option and a value option with nothing after it both make parsing fail, and
        // each prints the same usage as --help.
        Assert.Equal(help, Run("--nope"));
        Assert.Equal(help, Run("--bank"));
    }

    [Fact]
    public void Version_prints_the_text_of_Version_txt()
    {
        var version = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Version.txt"));
        Assert.Equal("MoodleGen version " + version, Run("--version").TrimEnd());
    }

    [Fact]
    public void Question_files_become_banks_of_variants()
    {
        var files = new List<string> { Write("t.cs", Truth), Write("x.cs", Xyz), Write("n.cs", Numerical), Write("s.cs", ShortText) };
        // Each bank is named after the prefix and the question file, so "B" with t.cs gives
        // B-t.xml.
        Processor.CreateQuiz(files, [], [], 3, "B", dir);

        Assert.All(new[] { "B-t", "B-x", "B-n", "B-s" }, bank => Assert.Equal(3, Items(bank).Count));
        Assert.All(Items("B-t"), item => Assert.Equal("Multiple Choice", (string)item.Attribute("title")));
        // An XYZ item's text is the stem followed by the three lettered statements, one per line.
        Assert.All(Items("B-x"), item => Assert.Matches(@"^Which are true\?\nX\. .+\nY\. .+\nZ\. .+$", Text(item)));
        Assert.All(Items("B-n"), item =>
        {
            Assert.Equal("Numeric Response", (string)item.Attribute("title"));
            Assert.Equal(Text(item).Split(' ')[0], (int.Parse(Answer(item)) - 1).ToString());
        });
        Assert.All(Items("B-s"), item =>
        {
            Assert.Equal("Fill in Blank", (string)item.Attribute("title"));
            // Both accepted answers end up in one answer, joined by "|".
            Assert.Equal("Paris|paris", Answer(item));
        });
    }

    [Fact]
    public void Variants_differ_and_a_run_repeats()
    {
        var file = Write("n.cs", Numerical);
        Processor.CreateQuiz([file], [], [], 3, "first", dir);
        // A second run with the same count must reproduce the three different stems exactly.
        Processor.CreateQuiz([file], [], [], 3, "again", dir);

        Assert.Equal(3, Items("first-n").Select(Text).Distinct().Count());
        Assert.Equal(Items("first-n").Select(Text), Items("again-n").Select(Text));
    }

    [Fact]
    public void The_right_choice_is_marked_Correct()
    {
        // Eight variants of a three-choice question should place the right choice at every one of
        // its three positions.
        Processor.CreateQuiz([Write("t.cs", Truth), Write("x.cs", Xyz)], [], [], 8, "B", dir);

        Assert.All(Items("B-t"), item =>
        {
            Assert.Contains("<", Correct(item));
            // Only three of the five slots hold a statement; the other two stay null in
            // AnswerOptions and show as empty labels.
            Assert.Equal(3, Choices(item).Count(c => c != ""));
            Assert.Equal("3", (string)item.Descendants("decvar").Single().Attribute("maxvalue"));
        });
        Assert.Equal(3, Items("B-t").Select(item => Choices(item).IndexOf(Correct(item))).Distinct().Count());

        Assert.All(Items("B-x"), item =>
        {
            var statements = Text(item).Split('\n').Skip(1);
            Assert.Equal(5, Choices(item).Distinct().Count());
            // For a line such as "X. true 2 is even", the letter must appear in the correct answer
            // name, as in "X and Z", exactly when the statement is true; "None of them" contains
            // no such letter.
            Assert.All(statements, s => Assert.Equal(s.Contains("true"), Correct(item).Contains(s[0])));
        });
    }

    [Fact]
    public void Options_parse_flags_values_and_arguments()
    {
        var options = new OptionManager();
        options.AddFlag("help", "help");
        options.AddValue("bank", "bank", "dvdn", "prefix");
        options.AddValue("variants", "variants", "2", "count");

        // "--bank" consumes "B" and "--help" sets the flag, which leaves a.cs and b.cs as
        // arguments; variants keeps its default.
        Assert.True(options.Parse(["a.cs", "--bank", "B", "--help", "b.cs"]));
        Assert.True(options.IsFlagOptionSet("help"));
        Assert.Equal("B", options["bank"]);
        Assert.Equal("2", options["variants"]);
        Assert.Equal(["a.cs", "b.cs"], options.Arguments);

        Assert.False(new OptionManager().Parse(["--unknown"]));
        Assert.False(options.Parse(["a.cs", "--variants"]));
    }

    [Fact]
    public void Library_and_reference_assemblies_compile_and_run()
    {
        // Builds the assemblies with the program's own compiler helper: one in the program's folder, two elsewhere.
        void Library(string folder, string name, string source) => File.WriteAllBytes(Path.Combine(folder, name + ".dll"),
            CompilerAssistant.AssemblyFromSource(Write(name + ".cs", source), [], []));
        // Placed in the program's folder so that --library can name it by file name alone.
        Library(AppContext.BaseDirectory, "InFolderLib", "public static class Twice { public static int Of(int n) => 2 * n; }");
        Library(dir, "RefOne", "public static class Plus { public static int One(int n) => n + 1; }");
        Library(dir, "RefTwo", "public static class Minus { public static int One(int n) => n - 1; }");
        // The answer becomes Minus.One(Plus.One(2a)) + 1 = 2a + 1, so a = 5 gives 10, 11, 10 and
        // then 11.
        var question = Write("q.cs", Numerical.Replace("(a + 1).ToString()", "Minus.One(Plus.One(Twice.Of(a))) + 1 + \"\""));

        // Several reference paths are passed as one value separated by "|".
        var output = Run("--library", "InFolderLib.dll", "--reference", Path.Combine(dir, "RefOne.dll") + "|" + Path.Combine(dir, "RefTwo.dll"),
            "--bank", "L", "--xmlFolder", dir, question);

        // An empty output means nothing failed to compile and no file was reported.
        Assert.Equal("", output);
        Assert.All(Items("L-q"), item => Assert.Equal(2 * int.Parse(Text(item).Split(' ')[0]) + 1, int.Parse(Answer(item))));
    }

    [Fact]
    public void Missing_broken_and_questionless_files_are_reported()
    {
        var missing = Path.Combine(dir, "missing.cs");
        // The string literal in the third line starts after four spaces and "int x = ", which
        // places the error at column 13.
        var broken = Write("broken.cs", "public class Broken\n{\n    int x = \"a\";\n}\n");
        var none = Write("none.cs", "public class NotAQuestion { }");

        var output = Run("--xmlFolder", dir, missing, broken, none, Write("n.cs", Numerical));

        Assert.Contains(missing + " does not exist.", output);
        Assert.Contains(broken + "(3,13): error CS0029: Cannot implicitly convert type 'string' to 'int'", output);
        // The broken file is reported twice, first by its compiler error and then as having no
        // question.
        Assert.Contains("Could not find a question in broken.", output);
        Assert.Contains("Could not find a question in none.", output);
        // A file without a question still gets a bank, but that bank has no items.
        Assert.Empty(Items("dvdn-broken"));
        // With no --variants option, the default of two variants applies.
        Assert.Equal(2, Items("dvdn-n").Count);
    }
}
