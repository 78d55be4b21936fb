/*
 * Checks the built add-on and tab assemblies in bin against what their callers and their own
 * sources expect, reading them as metadata through Mono.Cecil instead of loading them. The first
 * theory takes each add-on named in AdvancedFormatsAddons.txt, plus the mobile add-on, finds its
 * exported add-on type and checks its base class, constructor and the signature of each method in
 * a fixed call table. The second theory collects the resource keys that a part's C# and XAML read
 * and requires each one to have text in that part's embedded .resources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using Mono.Cecil;
using Xunit;

namespace ExportTabs.Tests
{
    /// <summary>
    /// WPF does not run here, so these tests read the built net48 assemblies in bin/ as metadata.
    /// </summary>
    public class BuiltPartsTests
    {
        /// <summary>
        /// Computed once when the type initializes, by walking up from the test output folder to
        /// the first folder holding ExportTabs.sln.
        /// </summary>
        private static readonly string m_sRoot = FindRoot();
        /// <summary>
        /// Static initializers run in textual order, so this must stay below m_sRoot, which it
        /// reads.
        /// </summary>
        private static readonly string m_sBin = Path.Combine(m_sRoot, "bin");

        private static string FindRoot()
        {
            string sDir = AppContext.BaseDirectory;
            // With no ExportTabs.sln above, GetDirectoryName reaches null and Path.Combine throws,
            // which fails every test in the class.
            while (!File.Exists(Path.Combine(sDir, "ExportTabs.sln")))
                sDir = Path.GetDirectoryName(sDir);
            return sDir;
        }

        private static ModuleDefinition ReadModule(string sFile)
        {
            DefaultAssemblyResolver resolver = new DefaultAssemblyResolver();
            // Lets Resolve find base types declared in sibling assemblies in bin, such as Toolbox.
            resolver.AddSearchDirectory(m_sBin);
            return ModuleDefinition.ReadModule(Path.Combine(m_sBin, sFile), new ReaderParameters { AssemblyResolver = resolver });
        }

        /// <summary>
        /// The type and its bases, up to the first one outside the parts' own folder.
        /// </summary>
        private static IEnumerable<TypeDefinition> TypeChain(TypeDefinition type)
        {
            while (type != null)
            {
                yield return type;
                try
                {
                    // A base in an assembly that can't be found ends the chain instead of failing,
                    // so the last type yielded is the deepest one resolved.
                    type = (type.BaseType == null) ? null : type.BaseType.Resolve();
                }
                catch (AssemblyResolutionException)
                {
                    type = null;
                }
            }
        }

        private static List<MethodDefinition> PublicMethods(TypeDefinition type, string sName)
        {
            // Counts declared methods across the whole chain, so a public override of a public
            // virtual base method gives a count of two.
            return TypeChain(type).SelectMany(t => t.Methods).Where(m => m.IsPublic && m.Name == sName).ToList();
        }

        public static IEnumerable<object[]> AddonJoins()
        {
            // The Advanced formats tab loads each add-on of its list with IsComputerAddon; the
            // mobile add-on keeps the same contract under IsMobileAddon.
            foreach (string sLine in File.ReadAllLines(Path.Combine(m_sBin, "AdvancedFormatsAddons.txt")))
                yield return new object[] { sLine.Split('\t')[3], "IsComputerAddon" };
            yield return new object[] { "ExportMobileMp4AddonDll.dll", "IsMobileAddon" };
        }

        [Theory]
        [MemberData(nameof(AddonJoins))]
        public void AddonHasEveryMethodTheTabInvokes(string sAssembly, string sMarker)
        {
            Assert.True(File.Exists(Path.Combine(m_sBin, sAssembly)), sAssembly + " is not in the output folder");
            ModuleDefinition module = ReadModule(sAssembly);
            // As LoadOption: the first exported type with a public method of the marker's name.
            TypeDefinition type = module.Types.FirstOrDefault(t => t.IsPublic && PublicMethods(t, sMarker).Count > 0);
            Assert.NotNull(type);

            // Skip(1) leaves out the type itself, so Toolbox.AddonUserControl must be a real base;
            // if Toolbox doesn't resolve from bin, the chain stops early and this fails.
            Assert.Contains(TypeChain(type).Skip(1), t => t.FullName == "Toolbox.AddonUserControl");
            // The public parameterless instance constructor must be declared on the type itself,
            // not just inherited.
            Assert.Contains(type.Methods, m => m.IsConstructor && !m.IsStatic && m.IsPublic && !m.HasParameters);

            // A null third column leaves the return type unchecked. An empty second column matches
            // only a method without parameters, because joining no parameter types gives "".
            string[,] arCalls =
            {
                // name, parameter types as the tab passes them, return type ("" = any but void)
                { "CheckBeforeStartSave", "", null },
                { "GetSaveSettingsFile", "System.String&", null },
                { "GetSaveExtension", "", "" },
                { "GetWriterCLSID", "", "" },
                { "LogUsageProfile", "System.UInt32,System.String", null },
                { "InitSettings", "", null },
                { "SetTotalTalmedorDuration", "System.Single", null },
                { "GetEstimateTalmedorSize", "", "System.Single" },
                { "SetTalmedorAspectInfo", "System.Int32", null },
                { "SetResourcesCulture", "System.Globalization.CultureInfo", null },
            };
            for (int i = 0; i < arCalls.GetLength(0); i++)
            {
                string sName = arCalls[i, 0];
                // GetMethod by name fails on a second public method of that name.
                List<MethodDefinition> methods = PublicMethods(type, sName);
                Assert.True(methods.Count == 1, sName + ": " + methods.Count + " public methods");
                MethodDefinition method = methods[0];
                // For LogUsageProfile(uint, string) the join gives "System.UInt32,System.String";
                // a by-reference string appears as "System.String&".
                Assert.Equal(arCalls[i, 1], string.Join(",", method.Parameters.Select(p => p.ParameterType.FullName)));
                // Cecil shows ref and out parameters alike as by-reference types, and only IsOut
                // tells them apart; the check passes when nothing is by-reference or every
                // parameter is out.
                Assert.True(!method.Parameters.Any(p => p.ParameterType.IsByReference) || method.Parameters.All(p => p.IsOut), sName + " takes a ref, not an out parameter");
                string sReturn = method.ReturnType.FullName;
                if (arCalls[i, 2] == "")
                    Assert.NotEqual("System.Void", sReturn);
                else if (arCalls[i, 2] != null)
                    Assert.Equal(arCalls[i, 2], sReturn);
            }
        }

        [Theory]
        [InlineData("001_ExportAdvancedFormatsTabDll", "ExportAdvancedFormatsTabDll")]
        [InlineData("003_ExportIPodTabDll", "ExportIPodTabDll")]
        [InlineData("004_ExportMobileMp4AddonDll", "ExportMobileMp4AddonDll")]
        [InlineData("005_ExportHDFormatsTabDll", "ExportHDFormatsTabDll")]
        [InlineData("006_ExportComputerH264AddonDll", "ExportComputerH264AddonDll")]
        [InlineData("007_ExportPSPTabDll", "ExportPSPTabDll")]
        public void EveryResourceTheCodeReadsIsEmbedded(string sPart, string sNamespace)
        {
            string sSrc = Path.Combine(m_sRoot, sPart, "src");
            string sDesigner = File.ReadAllText(Path.Combine(sSrc, "Properties", "Resources.Designer.cs"));
            // These keys are the string literals that the Designer passes to GetString.
            HashSet<string> designerKeys = new HashSet<string>(Regex.Matches(sDesigner, "GetString\\(\"(\\w+)\"").Select(m => m.Groups[1].Value));

            // Each key the code or XAML reads, directly or through a Designer method; a key read
            // through string.Format must hold {0}.
            Dictionary<string, bool> keys = new Dictionary<string, bool>();
            IEnumerable<string> sources = Directory.GetFiles(sSrc, "*", SearchOption.AllDirectories)
                .Where(f => (f.EndsWith(".cs") || f.EndsWith(".xaml")) && !f.EndsWith("Resources.Designer.cs"));
            // Each identifier after "Resources." in the part's C# and XAML, with the Designer file
            // excluded, may appear many times.
            foreach (string sName in sources.SelectMany(f => Regex.Matches(File.ReadAllText(f), "\\bResources\\.(\\w+)").Select(m => m.Groups[1].Value)))
            {
                if (designerKeys.Contains(sName))
                {
                    // TryAdd keeps a flag that is already recorded for the key.
                    keys.TryAdd(sName, false);
                    continue;
                }
                // Takes the body of a Designer member named sName with a parameter list, up to its
                // first closing brace; a property such as Culture has no parenthesis and is
                // skipped.
                Match method = Regex.Match(sDesigner, "\\s" + sName + "\\([^{]*\\{([^}]*)\\}");
                if (!method.Success)
                    continue;
                // Every Designer key named as a whole word in that body is recorded, flagged true
                // when the body calls string.Format.
                foreach (string sKey in designerKeys.Where(k => Regex.IsMatch(method.Groups[1].Value, "\\b" + k + "\\b")))
                    keys[sKey] = method.Groups[1].Value.Contains("string.Format");
            }
            // Keeps the checks below from passing vacuously when the regexes find nothing.
            Assert.NotEmpty(keys);

            ModuleDefinition module = ReadModule(sNamespace + ".dll");
            // SingleOrDefault throws if more than one resource has this name.
            EmbeddedResource resource = module.Resources.OfType<EmbeddedResource>().SingleOrDefault(r => r.Name == sNamespace + ".Properties.Resources.resources");
            Assert.NotNull(resource);
            Dictionary<string, string> texts = new Dictionary<string, string>();
            using (ResourceReader reader = new ResourceReader(new MemoryStream(resource.GetResourceData())))
            {
                foreach (DictionaryEntry entry in reader)
                    texts[(string)entry.Key] = entry.Value as string;
            }

            foreach (KeyValuePair<string, bool> key in keys)
            {
                Assert.True(texts.ContainsKey(key.Key) && !string.IsNullOrWhiteSpace(texts[key.Key]), key.Key + " has no text");
                if (key.Value)
                    Assert.Contains("{0}", texts[key.Key]);
            }
        }
    }
}
