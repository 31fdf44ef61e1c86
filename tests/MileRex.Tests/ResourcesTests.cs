/*
 * Reflects over the program's assembly to check its resources and the settings read at start. The
 * first tests load every Properties.Resources entry, save and reload the settings through the
 * helper in ReportJobsTests, and query the three Language resource sets with a German culture.
 * ComponentResourceUses scans the IL of every method and constructor. It finds each class that
 * builds a ComponentResourceManager and the names it passes to GetObject. The last two tests use
 * that scan: one looks each name up in the owner's resources, the other constructs each Control
 * owner on an STA thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using MileRex.Business;
using Xunit;

namespace MileRex.Tests
{
    /// <summary>
    /// The resources the program reads: Properties.Resources, the settings read at start, the
    /// three language sets and the resource set of every form and control, under Xvfb.
    /// </summary>
    public class ResourcesTests
    {
        /// <summary>
        /// Reached through a Business type so every resource manager and reflection call reads the
        /// program's own assembly.
        /// </summary>
        static readonly Assembly App = typeof(EditionConfig).Assembly;

        /// <summary>
        /// Reads a public instance property by name; a misspelt name makes GetProperty return null
        /// and the call throw.
        /// </summary>
        static object Get(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

        [Fact]
        public void EveryPropertiesResourceLoads()
        {
            Type res = App.GetType("MileRex.Properties.Resources", true);
            // The ResourceManager and Culture accessors are excluded; each remaining internal
            // static getter reads one entry and must return non-null.
            var names = res.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType != typeof(ResourceManager) && p.PropertyType != typeof(CultureInfo)).ToList();
            Assert.True(names.Count > 250);
            foreach (PropertyInfo p in names)
                Assert.True(p.GetValue(null) != null, p.Name);
        }

        [Fact]
        public void EditionTablesReadAsHoldingNoEdition()
        {
            var config = new EditionConfig();
            Assert.False(config.isFunctionEnabled("STD", "fm_machine_showAll"));
        }

        [Fact]
        public void SettingsParseAtStartAndSurviveSave()
        {
            object settings = ReportJobsTests.Settings();
            foreach (PropertyInfo p in settings.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                Assert.True(p.GetValue(settings) != null, p.Name);
            Assert.Equal(TemperatureStandard.C, Enum.Parse(typeof(TemperatureStandard), (string)Get(settings, "tempStandard")));
            Assert.Equal(LengthStandard.Meter, Enum.Parse(typeof(LengthStandard), (string)Get(settings, "lengthStandard")));
            // A neutral culture such as "en" would fail here; the saved language must name a
            // specific culture.
            Assert.False(new CultureInfo((string)Get(settings, "Language")).IsNeutralCulture);

            // What the window saves on closing is what the next start reads.
            settings.GetType().GetProperty("Language").SetValue(settings, "en-US");
            // Save then Reload makes the next reads come from the persisted store rather than the
            // in-memory values, as at a new start.
            settings.GetType().GetMethod("Save").Invoke(settings, null);
            settings.GetType().GetMethod("Reload").Invoke(settings, null);
            Assert.Equal("en-US", Get(settings, "Language"));
            Assert.Equal(TemperatureStandard.C, Enum.Parse(typeof(TemperatureStandard), (string)Get(settings, "tempStandard")));
            // The span is kept as a DateTime whose time of day carries it, so two seconds reads as
            // 00:00:02.
            Assert.Equal(new TimeSpan(0, 0, 2), ((DateTime)Get(settings, "Record_span")).TimeOfDay);
        }

        [Fact]
        public void LanguageSetsFallBackToTheNeutralTexts()
        {
            foreach (string set in new[] { "Resource", "ResourceTip", "ResourceCode" })
                Assert.Null(new ResourceManager("MileRex.Language." + set, App).GetString("no such key", new CultureInfo("de-DE")));
            var form = new ResourceManager("MileRex.Language.Resource", App) { IgnoreCase = true };
            var de = new CultureInfo("de-DE");
            Assert.Equal("语言(&L)", form.GetString("l0111", de));
            // The font name and size must come out usable together; Convert.ToSingle parses the
            // size in the current culture.
            using (new Font(form.GetString("Font", de), Convert.ToSingle(form.GetString("FontSize", de)))) { }
            var code = new ResourceManager("MileRex.Language.ResourceCode", App) { IgnoreCase = true };
            Assert.False(string.IsNullOrEmpty(code.GetString("C063", de)));
        }

        /// <summary>Each class that creates a ComponentResourceManager, with the names it reads.</summary>
        static Dictionary<Type, List<string>> ComponentResourceUses()
        {
            // Keyed by OpCode.Value, so both one-byte opcodes and the two-byte 0xFE-prefixed ones
            // can be looked up.
            var ops = typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);
            var uses = new Dictionary<Type, List<string>>();
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            Type[] types;
            // When some types fail to load, GetTypes throws, and the exception still carries the
            // loaded ones with nulls for the rest.
            try { types = App.GetTypes(); }
            // Types built on WPF don't load under Mono; they read no form resources.
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            foreach (Type t in types)
                foreach (MethodBase m in t.GetMethods(all).Cast<MethodBase>().Concat(t.GetConstructors(all)))
                {
                    byte[] body;
                    // Abstract and extern methods have no body and are skipped.
                    try { body = m.GetMethodBody()?.GetILAsByteArray(); }
                    catch (TypeLoadException) { continue; }
                    if (body == null) continue;
                    // Four spare zero bytes let BitConverter.ToInt32 read past a short operand at
                    // the very end of the body without going out of range.
                    byte[] il = new byte[body.Length + 4];
                    body.CopyTo(il, 0);
                    // Designer code compiles typeof(X) to ldtoken and a literal name to ldstr, so
                    // the last of each seen is the argument of the following constructor or
                    // GetObject call.
                    Type owner = null, lastType = null;
                    string lastString = null;
                    var names = new List<string>();
                    for (int i = 0; i < body.Length;)
                    {
                        // A 0xFE prefix plus the next byte forms one 16-bit value; for example
                        // 0xFE then 0x01 gives 0xFE01, the value stored for that two-byte opcode.
                        short v = il[i] == 0xFE ? unchecked((short)(0xFE00 | il[i + 1])) : il[i];
                        i += il[i] == 0xFE ? 2 : 1;
                        OpCode op = ops[v];
                        // Read for any operand size; only tokens and the switch count use it.
                        int token = op.OperandType == OperandType.InlineNone ? 0 : BitConverter.ToInt32(il, i);
                        // ldtoken can also name fields or methods; ResolveType rejects those with
                        // ArgumentException, which is ignored.
                        if (op == OpCodes.Ldtoken)
                            try { lastType = m.Module.ResolveType(token); } catch (ArgumentException) { }
                        else if (op == OpCodes.Ldstr)
                            lastString = m.Module.ResolveString(token);
                        else if (op == OpCodes.Newobj || op == OpCodes.Call || op == OpCodes.Callvirt)
                        {
                            MethodBase callee = null;
                            // The generic arguments of the type and method are passed so tokens
                            // inside generic code resolve.
                            try { callee = m.Module.ResolveMethod(token, t.IsGenericType ? t.GetGenericArguments() : null, m.IsGenericMethod ? m.GetGenericArguments() : null); }
                            catch (Exception e) when (e is ArgumentException || e is TypeLoadException || e is System.IO.FileNotFoundException) { }
                            // The one-argument constructor is ComponentResourceManager(Type),
                            // whose argument was the last ldtoken; any ResourceManager.GetObject
                            // records the last ldstr.
                            if (callee?.DeclaringType == typeof(ComponentResourceManager) && callee.IsConstructor && callee.GetParameters().Length == 1)
                                owner = lastType;
                            else if (callee?.Name == "GetObject" && typeof(ResourceManager).IsAssignableFrom(callee.DeclaringType))
                                names.Add(lastString);
                        }
                        // Steps past the operand; a switch holds a count n then n four-byte
                        // targets, so three targets skip 4 + 12 = 16 bytes.
                        switch (op.OperandType)
                        {
                            case OperandType.InlineNone: break;
                            case OperandType.ShortInlineBrTarget: case OperandType.ShortInlineI: case OperandType.ShortInlineVar: i += 1; break;
                            case OperandType.InlineVar: i += 2; break;
                            case OperandType.InlineI8: case OperandType.InlineR: i += 8; break;
                            case OperandType.InlineSwitch: i += 4 + 4 * token; break;
                            default: i += 4; break;
                        }
                    }
                    // Methods that never create the manager are dropped; a later method with the
                    // same owner replaces the earlier list.
                    if (owner != null)
                        uses[owner] = names;
                }
            return uses;
        }

        [Fact]
        public void EveryFormResourceLookupFindsItsEntry()
        {
            var uses = ComponentResourceUses();
            Assert.NotEmpty(uses);
            foreach (var use in uses)
            {
                // Reads the resources named after the owning type; each recorded name must return
                // non-null.
                var resources = new ComponentResourceManager(use.Key);
                foreach (string name in use.Value)
                    Assert.True(resources.GetObject(name) != null, use.Key + ": " + name);
            }
        }

        [Fact]
        public void EveryFormOpensWithoutAResourceError()
        {
            foreach (Type t in ComponentResourceUses().Keys.Where(t => typeof(Control).IsAssignableFrom(t)))
            {
                // The constructor with the fewest parameters gets value-type defaults and null for
                // reference types.
                ConstructorInfo ctor = t.GetConstructors().OrderBy(c => c.GetParameters().Length).FirstOrDefault();
                if (ctor == null) continue;
                object[] args = ctor.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                Exception error = null;
                // WinForms controls need an STA thread; as a background thread, a hung constructor
                // doesn't keep the test process alive.
                var thread = new Thread(() =>
                {
                    try { ((IDisposable)ctor.Invoke(args)).Dispose(); }
                    catch (Exception e) { error = e; }
                }) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                // After five seconds the test moves on, and error may still be null.
                thread.Join(5000);
                // ctor.Invoke wraps failures in TargetInvocationException, so the chain is walked;
                // only a missing resource fails, and other errors from null arguments are
                // tolerated.
                for (Exception e = error; e != null; e = e.InnerException)
                    Assert.False(e is MissingManifestResourceException, t + ": " + e);
            }
        }
    }
}
