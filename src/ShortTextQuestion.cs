/*
 * A question answered in words; any number of accepted answers are kept in a list.
 */
namespace Utilities.Courses;
using System;
using System.Collections.Generic;

public class ShortTextQuestion : Question
{
    public ShortTextQuestion(Random random, bool flag) : base(random, flag)
    {
    }

    // The accepted answers.
    public List<string> Answers { get; set; } = new();
}
