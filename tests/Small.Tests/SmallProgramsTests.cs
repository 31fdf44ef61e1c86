/*
 * Runs the small programs from out/ under mono, each test in a temporary folder of its own. A test
 * copies one project's output into that folder and runs it through timeout(1), with HOME,
 * XDG_CONFIG_HOME, mono's registry path and TMPDIR all pointed inside the folder. It then checks
 * the exit code, the standard output and the files or registry values the program left behind.
 * Dispose deletes the folder together with everything the run wrote there.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Small.Tests
{
    /// <summary>Starts the programs from out/ with mono, in a folder of the test's own that is removed afterwards.</summary>
    public sealed class SmallProgramsTests : IDisposable
    {
        /// <summary>
        /// Two levels above the test output folder; out/ and stubs/ are looked up from here.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        /// <summary>
        /// The GUID gives each test instance a folder that no other run shares.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "small-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose() => Directory.Delete(dir, true);

        string Copy(string project)
        {
            var to = Directory.CreateDirectory(Path.Combine(dir, project)).FullName;
            // Only the top-level files of out/<project> are copied; subfolders are not.
            foreach (var f in Directory.GetFiles(Path.Combine(Root, "out", project)))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            return to;
        }

        /// <summary>Runs the command under timeout(1); returns its exit code (124 when it was still running) and its output.</summary>
        (int code, string output) Run(int seconds, params string[] command)
        {
            // Each argument is wrapped in double quotes, so a path with spaces stays one argument.
            var psi = new ProcessStartInfo("timeout", seconds + " " + string.Join(" ", Array.ConvertAll(command, a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = dir,
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["HOME"] = dir;
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(dir, "config");
            // Mono keeps its registry under dir/registry, where the association test reads
            // ClassesRoot's values.xml files.
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(dir, "registry");
            psi.EnvironmentVariables["TMPDIR"] = dir;
            using (var p = Process.Start(psi))
            {
                // Reading stdout to its end before waiting keeps the child from blocking on a full
                // pipe.
                var output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return (p.ExitCode, output);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void InstalVCEnvironment_starts_the_runtime_installer_only_when_the_component_does_not_load(bool loads)
        {
            var app = Copy("InstalVCEnvironment");
            var component = Path.Combine(app, "CSOpenGLC.dll");
            // A real shared library under the component's name loads; a text file does not, and
            // only then must the installer's name appear in the output.
            if (loads)
                File.Copy(Path.Combine(app, "libFrameworkSystem.so"), component);
            else
                File.WriteAllText(component, "not a library");

            var (code, output) = Run(30, "mono", Path.Combine(app, "InstalVCEnvironment.exe"));

            Assert.Equal(0, code);
            Assert.Equal(!loads, output.Contains("vcredist_x86_2005 SP1.exe"));
        }

        [Fact]
        public void TestProject2008_writes_the_SAT_association_and_runs_RegSAThumb()
        {
            var app = Copy("TestProject2008");

            var (code, output) = Run(30, "mono", Path.Combine(app, "TestProject2008.exe"));

            Assert.Equal(0, code);
            Assert.Contains("RegSAThumb:", output);
            var classes = Path.Combine(dir, "registry", "ClassesRoot");
            Assert.Contains(">GarviRio<", File.ReadAllText(Path.Combine(classes, ".sat", "values.xml")));
            // The registry store escapes quotes as &quot;, and the command joins the app folder
            // and the exe with a backslash.
            Assert.Contains("type=\"expand\">&quot;" + app + "\\RayCAm Reporting software (Standard).exe&quot; &quot;%1&quot;<",
                File.ReadAllText(Path.Combine(classes, "garvirio", "shell", "open", "command", "values.xml")));
        }

        string Uninstall(string productInfo, int seconds, out int code, out string output)
        {
            var app = Copy("Uninstall");
            if (productInfo != null)
                File.WriteAllText(Path.Combine(app, "ProductInfo.ini"), productInfo);
            // Created before the run, so the assertions can tell whether the program removed it.
            var data = Directory.CreateDirectory(Path.Combine(dir, "config", "ReportStd")).FullName;
            (code, output) = Run(seconds, Path.Combine(Root, "stubs", "with-msiexec.sh"), "mono", Path.Combine(app, "Uninstall.exe"));
            return data;
        }

        [Fact]
        public void Uninstall_runs_msiexec_with_the_product_code_then_removes_the_data_and_its_folder()
        {
            // ProductInfo.ini gets this GUID on its first line, followed by a second line; msiexec
            // must be called with /x and exactly this code.
            const string code = "{0F2E0B5C-6A7D-4D0A-9A53-3C2B1E2F4A11}";

            var data = Uninstall(code + "\r\nsecond line\r\n", 30, out var exit, out var output);

            Assert.Equal(0, exit);
            Assert.Contains("msiexec.exe /x" + code, output);
            Assert.False(Directory.Exists(data));
            // The copied Uninstall folder itself must be gone as well.
            Assert.False(Directory.Exists(Path.Combine(dir, "Uninstall")));
        }

        /// <summary>A missing ProductInfo.ini or a code that is not a GUID leaves the program waiting on its message box.</summary>
        [Theory]
        [InlineData(null)]
        [InlineData("not-a-guid")]
        public void Uninstall_stops_at_its_message_without_msiexec_when_the_product_code_is_missing_or_invalid(string productInfo)
        {
            var data = Uninstall(productInfo, 5, out var exit, out var output);

            // 124 is the exit code timeout(1) gives when it stopped the program still waiting
            // after 5 s.
            Assert.Equal(124, exit);
            Assert.DoesNotContain("msiexec", output);
            Assert.True(Directory.Exists(data));
            Assert.True(File.Exists(Path.Combine(dir, "Uninstall", "Uninstall.exe")));
        }
    }
}
