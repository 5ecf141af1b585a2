namespace Utilities.Courses;
using System;
using System.Collections.Generic;

// A question made from statements that are each true or false.
public abstract class TrueFalseQuestion : Question
{
    protected TrueFalseQuestion(Random random, bool flag) : base(random, flag)
    {
    }

    public List<string> TrueStatements { get; } = new();

    public List<string> FalseStatements { get; } = new();

    // The index (0 to 4) of the right choice.
    public int ExpectedAnswerCode { get; protected set; }

    // Draws the choices and ExpectedAnswerCode with random, or with the question's own Random where it is null; returns the stem.
    public abstract string GetQuestion(Random random);
}
