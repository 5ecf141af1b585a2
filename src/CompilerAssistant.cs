namespace Utilities.Courses;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Loader;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

public static class CompilerAssistant
{
    // Compiles a question file into a library in memory; prints the errors and returns null where it does not compile.
    // libs are file names of assemblies in the program's folder, refs paths of any other assembly files.
    public static byte[] AssemblyFromSource(string file, string[] libs, string[] refs)
    {
        var extra = libs.Select(lib => Path.Combine(AppContext.BaseDirectory, lib)).Concat(refs).Select(Path.GetFullPath).ToList();

        // The trusted platform assemblies are the framework's and the program's own, which holds the question classes.
        var references = ((string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES")).Split(Path.PathSeparator)
            .Concat(extra).Select(path => MetadataReference.CreateFromFile(path));
        var compilation = CSharpCompilation.Create(Path.GetFileNameWithoutExtension(file),
            new[] { CSharpSyntaxTree.ParseText(File.ReadAllText(file), path: file) },
            references, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));

        using var stream = new MemoryStream();
        var result = compilation.Emit(stream);
        if (!result.Success)
        {
            foreach (var error in result.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error))
                Console.WriteLine(error);
            return null;
        }

        // Lets the question find the libraries it was compiled against when it runs.
        foreach (var path in extra)
            AssemblyLoadContext.Default.LoadFromAssemblyPath(path);
        return stream.ToArray();
    }
}
