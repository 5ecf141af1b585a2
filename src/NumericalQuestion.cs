/*
 * A question whose single answer is held as a string.
 */
namespace Utilities.Courses;
using System;

public class NumericalQuestion : Question
{
    public NumericalQuestion(Random random, bool flag) : base(random, flag)
    {
    }

    // The answer, as text.
    public string AnsGTE { get; set; }
}
