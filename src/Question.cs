namespace Utilities.Courses;
using System;

// The base of every question that a question file derives; the flag is passed on by all callers and read by none.
public abstract class Question
{
    protected Question(Random random, bool flag)
    {
        Random = random;
    }

    protected Random Random { get; }

    public string Stem { get; set; }

    public int Marks { get; set; } = 1;
}
