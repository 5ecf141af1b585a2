using System;
using Utilities.Courses;

// A Multiple Choice question: one true statement among false ones, drawn anew for each variant.
public class Divisors : TruthQuestion
{
    public Divisors(Random random, bool flag) : base(random, flag)
    {
        var d = random.Next(2, 10);
        var n = d * random.Next(3, 20);
        Stem = $"Which statement about {n} is true?";
        TrueStatements.Add($"{d} divides {n}");
        FalseStatements.Add($"{d} divides {n + 1}");
        FalseStatements.Add($"{n} is odd and even");
        FalseStatements.Add($"{n} is less than {d}");
        FalseStatements.Add($"{n + d} divided by {d} is {n}");
    }
}
