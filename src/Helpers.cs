namespace Utilities.Courses;
using System;
using System.Linq;
using System.Reflection;

public static class Helpers
{
    // Creates the first concrete Question class of the compiled assembly with new Random(variant); null where there is none.
    public static Question QuestionFromAssembly(byte[] assembly, bool flag, int variant)
    {
        if (assembly == null)
            return null;

        var type = Assembly.Load(assembly).GetTypes().FirstOrDefault(t => !t.IsAbstract && typeof(Question).IsAssignableFrom(t));
        return type == null ? null : (Question)Activator.CreateInstance(type, new Random(variant), flag);
    }
}
