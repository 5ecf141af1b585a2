namespace Utilities.Courses;
using System;
using System.Linq;

// Three statements labelled X, Y and Z; the answers name which of them are true.
public class XyzQuestion : TrueFalseQuestion
{
    // Indexed by the set of true statements: bit 0 is X, bit 1 is Y, bit 2 is Z.
    private static readonly string[] answerNames =
        { "None of them", "X only", "Y only", "X and Y", "Z only", "X and Z", "Y and Z", "X, Y and Z" };

    private string[] statements = Array.Empty<string>();

    public XyzQuestion(Random random, bool flag) : base(random, flag)
    {
    }

    public string[] XyzAnswerList { get; } = new string[5];

    public override string GetQuestion(Random random)
    {
        random ??= Random;
        var drawn = TrueStatements.Select(s => (Text: s, IsTrue: true))
            .Concat(FalseStatements.Select(s => (Text: s, IsTrue: false)))
            .OrderBy(_ => random.Next()).Take(3).ToList();
        statements = drawn.Select(d => d.Text).ToArray();
        var right = 0;
        for (var i = 0; i < drawn.Count; i++)
            if (drawn[i].IsTrue)
                right |= 1 << i;

        var answers = Enumerable.Range(0, answerNames.Length).Where(a => a != right)
            .OrderBy(_ => random.Next()).Take(XyzAnswerList.Length - 1).Select(a => answerNames[a]).ToList();
        ExpectedAnswerCode = random.Next(answers.Count + 1);
        answers.Insert(ExpectedAnswerCode, answerNames[right]);
        answers.CopyTo(XyzAnswerList);
        return Stem;
    }

    public string GetXyz() => Stem + string.Concat(statements.Select((s, i) => "\n" + "XYZ"[i] + ". " + s));
}
