namespace Utilities.Courses;
using System;
using System.Linq;

// One true statement and up to four false ones, in random order; slots left empty stay null.
public class TruthQuestion : TrueFalseQuestion
{
    public TruthQuestion(Random random, bool flag) : base(random, flag)
    {
    }

    public string[] AnswerOptions { get; } = new string[5];

    public override string GetQuestion(Random random)
    {
        random ??= Random;
        var truth = TrueStatements[random.Next(TrueStatements.Count)];
        var choices = FalseStatements.OrderBy(_ => random.Next()).Take(AnswerOptions.Length - 1).ToList();
        ExpectedAnswerCode = random.Next(choices.Count + 1);
        choices.Insert(ExpectedAnswerCode, truth);
        choices.CopyTo(AnswerOptions);
        return Stem;
    }
}
