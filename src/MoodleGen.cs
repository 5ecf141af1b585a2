/*
 * Turns C# question source files into Sakai-style QTI 1.2 XML question banks from the command
 * line. Main registers options on the shared static OptionManager, parses them, keeps only
 * existing files with a .cs extension and hands them to Processor.CreateQuiz. For each file,
 * Processor compiles the source once into assembly bytes and asks Helpers for one question object
 * per variant index. It maps each question onto QTI item objects as multiple choice, numeric
 * response or fill-in-the-blank. The items for one file go into one assessment with one section,
 * which XmlSerializer writes as one XML file per source file.
 */
namespace Utilities.Courses.Qti12Sakai;
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using Utilities.CommandLine;

/// <summary>
/// Command-line entry point: reads options and positional file arguments, then passes everything to
/// Processor in a single call.
/// </summary>
public class MoodleGen
{
    /// <summary>
    /// Splits the library and reference option values on '|', so "a|b||c" yields ["a","b","c"]
    /// because empty entries are removed.
    /// </summary>
    private static readonly char[] separator = new[] { '|' };

    /// <summary>
    /// Shared by AddOptions and Main; AddOptions must fill it before Parse is called, or the option
    /// names read below are unknown to it.
    /// </summary>
    private static readonly OptionManager options = new();

    /// <summary>
    /// These names are used both to register options in AddOptions and to read them back in Main,
    /// so a name must match in both places.
    /// </summary>
    private const string OPT_QBANK_PREFIX = "bank";
    private const string OPT_VARIANT_COUNT = "variants";
    private const string OPT_XML_FOLDER = "xmlFolder";
    private const string OPT_LIBRARY = "library";
    private const string OPT_REFERENCE = "reference";
    private const string OPT_HELP = "help";
    private const string OPT_VERSION = "version";

    /// <summary>
    /// Steps run in a fixed order: register options, parse, handle help or version and return
    /// early, otherwise collect the files and build the quiz.
    /// </summary>
    private static void Main(string[] args)
    {
        AddOptions();

        // A failed parse prints usage and exits before any option value is read.
        if (!options.Parse(args))
        {
            options.Usage();
            return;
        }

        // Help is checked only after a successful parse, so a bad argument shows usage through the
        // branch above instead.
        if (options.IsFlagOptionSet(OPT_HELP))
        {
            options.Usage();
            return;
        }

        if (options.IsFlagOptionSet(OPT_VERSION))
        {
            // Version.txt is read from the executable's base directory; if it is missing,
            // File.ReadAllText throws.
            var version = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Version.txt"));
            Console.WriteLine(OptionManager.ProgName + " version " + version);
            return;
        }

        var bank = options[OPT_QBANK_PREFIX];
        // int.Parse throws on a value that is not an integer, so a bad count stops the program
        // here.
        var variants = int.Parse(options[OPT_VARIANT_COUNT]);
        var xmlFolder = options[OPT_XML_FOLDER];

        var files = new List<string>();
        // An empty option value gives an empty array, so no libraries or references are passed on.
        var libs = options[OPT_LIBRARY].Split(separator, StringSplitOptions.RemoveEmptyEntries);
        var refs = options[OPT_REFERENCE].Split(separator, StringSplitOptions.RemoveEmptyEntries);

        for (var p = 0; p < options.Arguments.Length; p++)
        {
            var s = options.Arguments[p];
            // A missing path is reported and skipped; the other arguments are still processed.
            if (!File.Exists(s))
            {
                Console.WriteLine(s + " does not exist.");
            }
            else
            {
                // The extension is lowercased first, so "Q1.CS" is accepted; existing files with
                // any other extension are dropped without a message.
                if (Path.GetExtension(s).ToLower() == ".cs")
                    files.Add(s);
            }
        }

        // With no usable files the list is empty, the per-file loop in DoCSharp runs zero times
        // and no XML is written.
        Processor.CreateQuiz(files, libs, refs, variants, bank, xmlFolder);
    }

    /// <summary>
    /// Declares the help and version flags and the five valued options with their descriptions and
    /// argument names.
    /// </summary>
    private static void AddOptions()
    {
        options.UsageString = "[options] file1 file2 ...";
        options.AddFlag(OPT_HELP, "print this option summary");
        options.AddFlag(OPT_VERSION, "print the version");
        options.AddValue(OPT_QBANK_PREFIX, "specify a question bank prefix", "dvdn", "prefix");
        options.AddValue(OPT_VARIANT_COUNT, "specify number of question variants", "2", "count");
        options.AddValue(OPT_XML_FOLDER, "output XML to this folder", ".", "folder");
        options.AddValue(OPT_LIBRARY, "colon-separated internal library references", "", "list");
        options.AddValue(OPT_REFERENCE, "colon-separated external assembly references", "", "list");
    }
}

/// <summary>
/// Builds QTI objects from compiled question sources and serializes them, one XML file per source
/// file.
/// </summary>
public static class Processor
{
    /// <summary>
    /// Public entry point that forwards to DoCSharp with the arguments in that method's order.
    /// </summary>
    public static void CreateQuiz(List<string> csFiles, string[] libs, string[] refs, int qVariants, string qBankPrefix, string xmlOutDir)
    {
        DoCSharp(qBankPrefix, csFiles, libs, refs, qVariants, xmlOutDir);
    }

    /// <summary>
    /// Wraps one file's items in a questestinterop root with one assessment and one section named
    /// "Default", then writes it to xmlOutDir.
    /// </summary>
    private static void CreateXMLforCS(string qBankPrefix, string csFileName, List<itemType> csharpQ, string xmlOutDir)
    {
        var sakaiRoot = new questestinteropType();
        // The file name comes from this value, e.g. prefix "dvdn" and file "Q1" give "dvdn-Q1" and
        // then "dvdn-Q1.xml"; a name with a dot such as "dvdn-a.b" becomes "dvdn-a.xml" because
        // ChangeExtension replaces what follows the last dot.
        var qName = qBankPrefix + "-" + csFileName;
        sakaiRoot.assessment = new assessmentType() { ident = qName, title = qName };
        sakaiRoot.assessment.section = new sectionType() { ident = qName, title = "Default" };
        sakaiRoot.assessment.section.item = new itemType[csharpQ.Count + 1];
        // Items are copied in list order, which is the variant order built by DoSingleCSharp.
        for (var j = 0; j < csharpQ.Count; j++)
            sakaiRoot.assessment.section.item[j] = csharpQ[j];

        var xmlSerializer = new XmlSerializer(typeof(questestinteropType));
        // Creates the folder and any missing parents; an existing folder is not an error.
        Directory.CreateDirectory(xmlOutDir);
        using TextWriter textWriter = new StreamWriter(Path.Combine(xmlOutDir, Path.ChangeExtension(qName, "xml")));
        // The writer comes from a using declaration, so it is disposed, and its buffered output
        // flushed, when the method returns.
        xmlSerializer.Serialize(textWriter, sakaiRoot);
    }

    /// <summary>
    /// Files are handled in list order, and each file's list index is passed on as its question id;
    /// an exception from one file stops the files after it.
    /// </summary>
    public static void DoCSharp(string qBankPrefix, List<string> csFiles, string[] libs, string[] refs, int qVariants, string xmlOutDir)
    {
        for (var i = 0; i < csFiles.Count; i++)
        {
            var csharpQ = DoSingleCSharp(csFiles[i], libs, refs, qVariants, i);
            // Strips folder and extension, e.g. "src/Q1.cs" becomes "Q1".
            var qname = Path.GetFileNameWithoutExtension(Path.GetFileName(csFiles[i]));
            CreateXMLforCS(qBankPrefix, qname, csharpQ, xmlOutDir);
        }
    }

    /// <summary>
    /// Compiles one source file and returns one item per variant, which can include null entries
    /// for variants where no question was found.
    /// </summary>
    private static List<itemType> DoSingleCSharp(string csfile, string[] libs, string[] refs, int qVariants, int qId)
    {
        var retval = new List<itemType>();
        var qname = Path.GetFileNameWithoutExtension(Path.GetFileName(csfile));
        // Compilation happens once per file; every variant below is drawn from the same assembly
        // bytes.
        var asm = CompilerAssistant.AssemblyFromSource(csfile, libs, refs);
        // A count of zero or less leaves the list empty, so the file's section gets no items from
        // it.
        for (var i = 0; i < qVariants; i++)
        {
            var xmlQ = DoQuestionVariant(asm, qname, qId, i);
            retval.Add(xmlQ);
        }
        return retval;
    }

    /// <summary>
    /// Maps one question variant onto a QTI item: shared header and feedback first, then one branch
    /// by question type fills presentation, scoring and metadata.
    /// </summary>
    private static itemType DoQuestionVariant(byte[] asm, string filename, int qId, int variantId)
    {
        // The variant index is passed through so each call can yield a different question from the
        // same assembly.
        var question = Helpers.QuestionFromAssembly(asm, false, variantId);
        // Returns null after printing a message, and the caller still adds that null to the item
        // list.
        if (question == null)
        {
            Console.WriteLine("Could not find a question in " + filename + ".");
            return null;
        }

        // GetQuestion(null) is called on true/false questions before Stem and the answer lists are
        // read.
        if (question is TrueFalseQuestion)
        {
            (question as TrueFalseQuestion).GetQuestion(null);
        }

        var questionText = question.Stem;

        // For XyzQuestion the text from GetXyz replaces the stem.
        if (question is XyzQuestion)
        {
            questionText = (question as XyzQuestion).GetXyz();
        }

        // Stays null unless one of the type branches below sets it, which decides whether metadata
        // is written at the end.
        Dictionary<string, string> metaFields = null;
        var item = new itemType() { itemmetadata = new itemmetadataType() };
        item.presentation = new presentationType() { flow = new flowType() { @class = "Block" } };
        // Uses only the variant index padded to eight digits, e.g. variant 3 gives "q00000003", so
        // idents repeat across files but not within one file.
        item.ident = $"q{variantId:00000000}";

        // The two feedback entries are named "Correct" and "InCorrect"; the multiple-choice
        // conditions below link to them by these names.
        item.itemfeedback = new itemfeedbackType[2];
        item.itemfeedback[0] = new itemfeedbackType()
        {
            flow_mat = new flow_matType()
            {
                @class = "Block",
                material = new materialType()
                {
                    mattext = new mattextType()
                    {
                        charset = "ascii-us",
                        texttype = "text/plain",
                        Value = string.Empty
                    }
                },
            },
            view = "All",
            ident = "Correct"
        };
        item.itemfeedback[1] = new itemfeedbackType()
        {
            flow_mat = new flow_matType()
            {
                @class = "Block",
                material = new materialType()
                {
                    mattext = new mattextType()
                    {
                        charset = "ascii-us",
                        texttype = "text/plain",
                        Value = string.Empty
                    }
                },
            },
            view = "All",
            ident = "InCorrect"
        };

        // TrueFalseQuestion is checked first, so its subclasses TruthQuestion and XyzQuestion take
        // this branch and are written as multiple choice.
        if (question is TrueFalseQuestion)
        {
            // Five choices are always built, so the answer lists are read at indexes 0 through 4.
            var choiceCount = 5;
            var choices = new string[choiceCount];

            for (var i = 0; i < choiceCount; i++)
            {
                // A true/false question that is neither subtype leaves its choice null, and the ??
                // "" below then writes empty text.
                if (question is TruthQuestion)
                {
                    choices[i] = (question as TruthQuestion).AnswerOptions[i];
                }
                else if (question is XyzQuestion)
                {
                    var xyz = question as XyzQuestion;
                    choices[i] = xyz.XyzAnswerList[i];
                }
            }

            // Compared with each choice index below; e.g. a code of 2 marks choice "C" as the
            // correct one.
            var correctChoice = (question as TrueFalseQuestion).ExpectedAnswerCode;

            item.title = "Multiple Choice";
            item.presentation.label = "Resp003";

            item.presentation.flow.material = new materialType[1];
            item.presentation.flow.material[0] = new materialType
            {
                mattext = new mattextType
                {
                    charset = "utf-8",
                    texttype = "text/plain",
                    Value = questionText ?? ""
                }
            };

            // The "MCSC" ident is what each response condition names in respident, so the two must
            // match.
            item.presentation.flow.response_lid = new response_lidType()
            {
                ident = "MCSC",
                rcardinality = "Single",
                rtiming = "No",
                render_choice = new render_choiceType()
                {
                    shuffle = "No",
                    response_label = new response_labelType[choiceCount]
                }
            };

            // Labels run from 'A' at index 0 to 'E' at index 4, and the conditions below use the
            // same letters.
            for (var i = 0; i < choiceCount; i++)
            {
                item.presentation.flow.response_lid.render_choice.response_label[i] = new response_labelType
                {
                    ident = ((char)('A' + i)).ToString(),
                    rarea = "Ellipse",
                    rrange = "Exact",
                    rshuffle = "Yes",
                    material = new materialType()
                    {
                        mattext = new mattextType()
                        {
                            charset = "utf-8",
                            texttype = "text/plain",
                            Value = choices[i] ?? ""
                        }
                    },
                };
            }

            // The maximum score comes from the question's Marks.
            item.resprocessing = new resprocessingType()
            {
                outcomes = new outcomesType()
                {
                    decvar = new decvarType()
                    {
                        defaultval = 0,
                        maxvalue = question.Marks,
                        minvalue = 0,
                        varname = "SCORE",
                        vartype = "Integer"
                    }
                }
            };

            item.resprocessing.respcondition = new respconditionType[choiceCount];
            for (var i = 0; i < choiceCount; i++)
            {
                // Each condition sets SCORE with an add of 0 and links to "Correct" feedback only
                // for the choice whose index equals correctChoice.
                item.resprocessing.respcondition[i] = new respconditionType()
                {
                    @continue = "No",
                    conditionvar = new conditionvarType()
                    {
                        varequal = new varequalType()
                        {
                            @case = "Yes",
                            respident = "MCSC",
                            Value = ((char)('A' + i)).ToString()
                        }
                    },
                    setvar = new setvarType()
                    {
                        action = "Add",
                        varname = "SCORE",
                        Value = 0
                    },
                    displayfeedback = new displayfeedbackType()
                    {
                        feedbacktype = "Response",
                        linkrefid = correctChoice == i ? "Correct" : "InCorrect"
                    }
                };
            }

            // Each key becomes one metadata field label with its entry in the loop at the end.
            metaFields = new()
            {
                { "qmd_itemtype", "Multiple Choice" },
                { "TEXT_FORMAT", "HTML" },
                { "ITEM_OBJECTIVE", "" },
                { "ITEM_KEYWORD", "" },
                { "ITEM_RUBRIC", "" },
                { "ITEM_TAGS", "" },
                { "ATTACHMENT", "" },
                { "hasRationale", "false" },
                { "PARTIAL_CREDIT", "FALSE" },
                { "RANDOMIZE", "false" }
            };
        }
        else if (question is NumericalQuestion)
        {
            // Numeric answers use a one-row, five-column text box whose response is matched
            // against AnsGTE.
            var q = question as NumericalQuestion;
            item.title = "Numeric Response";
            item.presentation.label = "FIN";
            item.presentation.flow.material = new materialType[2];
            item.presentation.flow.material[0] = new materialType
            {
                mattext = new mattextType
                {
                    charset = "utf-8",
                    texttype = "text/plain",
                    Value = questionText ?? ""
                }
            };

            item.presentation.flow.material[1] = new materialType
            {
                mattext = new mattextType
                {
                    charset = "utf-8",
                    texttype = "text/plain",
                    Value = string.Empty
                }
            };

            // The "FIN00" ident is what the response condition below names in respident.
            item.presentation.flow.response_str = new response_strType()
            {
                ident = "FIN00",
                rcardinality = "Ordered",
                rtiming = "No",
                render_fin = new render_finType()
                {
                    columns = 5,
                    fintype = "String",
                    prompt = "Box",
                    rows = 1
                }
            };

            item.resprocessing = new resprocessingType()
            {
                outcomes = new outcomesType()
                {
                    decvar = new decvarType()
                    {
                        defaultval = 0,
                        maxvalue = 1,
                        minvalue = 0,
                        varname = "SCORE",
                        vartype = "Integer"
                    }
                }
            };

            // One condition only: a non case-sensitive match of the typed answer against AnsGTE,
            // with an empty string when AnsGTE is null.
            item.resprocessing.respcondition = new respconditionType[1];
            item.resprocessing.respcondition[0] = new respconditionType()
            {
                @continue = "Yes",
                conditionvar = new conditionvarType()
                {
                    @or = new orType()
                    {
                        varequal = new varequalType()
                        {
                            @case = "No",
                            respident = "FIN00",
                            Value = q.AnsGTE ?? ""
                        }
                    }
                },
                setvar = new setvarType()
                {
                    action = "Add",
                    varname = "SCORE",
                    Value = 0
                }
            };

            metaFields = new()
            {
                { "qmd_itemtype", "Numeric Response" },
                { "TEXT_FORMAT", "HTML" },
                { "ITEM_OBJECTIVE", "" },
                { "ITEM_KEYWORD", "" },
                { "ITEM_RUBRIC", "" },
                { "ITEM_TAGS", "" },
                { "ATTACHMENT", "" }
            };
        }
        else if (question is ShortTextQuestion)
        {
            // The accepted answers are joined into one match value for the fill-in-the-blank
            // condition.
            var q = question as ShortTextQuestion;
            var sb = new System.Text.StringBuilder();
            // Bars go between answers only, e.g. ["a","b","c"] gives "a|b|c", and an empty list
            // gives "".
            for (var i = 0; i < q.Answers.Count; i++)
            {
                sb.Append(q.Answers[i] + (i != q.Answers.Count - 1 ? "|" : ""));
            }

            item.title = "Fill in Blank";
            item.presentation.label = "FIB";
            item.presentation.flow.material = new materialType[2];
            item.presentation.flow.material[0] = new materialType
            {
                mattext = new mattextType
                {
                    charset = "utf-8",
                    texttype = "text/plain",
                    Value = questionText ?? ""
                }
            };

            item.presentation.flow.material[1] = new materialType
            {
                mattext = new mattextType
                {
                    charset = "utf-8",
                    texttype = "text/plain",
                    Value = string.Empty
                }
            };

            // The "FIB00" ident is what the response condition below names in respident.
            item.presentation.flow.response_str = new response_strType()
            {
                ident = "FIB00",
                rcardinality = "Ordered",
                rtiming = "No",
                render_fib = new render_fibType()
                {
                    charset = "ascii-us",
                    columns = 5,
                    encoding = "UTF_8",
                    fibtype = "String",
                    prompt = "Box",
                    rows = 1
                }
            };

            item.resprocessing = new resprocessingType()
            {
                outcomes = new outcomesType()
                {
                    decvar = new decvarType()
                    {
                        defaultval = 0,
                        maxvalue = 1,
                        minvalue = 0,
                        varname = "SCORE",
                        vartype = "Integer"
                    }
                }
            };

            item.resprocessing.respcondition = new respconditionType[1];
            // The joined answer string is matched without case sensitivity, as in the numeric
            // branch.
            item.resprocessing.respcondition[0] = new respconditionType()
            {
                @continue = "Yes",
                conditionvar = new conditionvarType()
                {
                    @or = new orType()
                    {
                        varequal = new varequalType()
                        {
                            @case = "No",
                            respident = "FIB00",
                            Value = sb.ToString() ?? ""
                        }
                    }
                },
                setvar = new setvarType()
                {
                    action = "Add",
                    varname = "SCORE",
                    Value = 0
                }
            };

            metaFields = new()
            {
                { "qmd_itemtype", "Fill In the Blank" },
                { "TEXT_FORMAT", "HTML" },
                { "MUTUALLY_EXCLUSIVE", "false" },
                { "CASE_SENSITIVE", "false" },
                { "IGNORE_SPACES", "false" },
                { "ITEM_OBJECTIVE", "" },
                { "ITEM_KEYWORD", "" },
                { "ITEM_RUBRIC", "" },
                { "ITEM_TAGS", "" },
                { "ATTACHMENT", "" },
                { "MARKERS_PAIR", "{}" }
            };
        }

        // A question matching none of the branches keeps metaFields null and is returned with only
        // its ident, feedback and an empty flow.
        if (metaFields != null)
        {
            item.itemmetadata.qtimetadata = new qtimetadatafieldType[metaFields.Count];
            for (var i = 0; i < metaFields.Count; i++)
            {
                // Each dictionary entry is copied into the array slot at the same position, as a
                // label and entry pair.
                var kv = metaFields.ElementAt(i);
                item.itemmetadata.qtimetadata[i] = new qtimetadatafieldType()
                {
                    fieldlabel = kv.Key,
                    fieldentry = kv.Value
                };
            }
        }

        // The item is returned to DoSingleCSharp, which collects it for this file's section.
        return item;
    }
}
