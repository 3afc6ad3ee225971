/*
 * Clicks the window's buttons by control name and compares the status list with lines built the
 * same way Step builds them. Press returns the whole list so far, so a later press also returns
 * earlier lines, and tests use Skip to look only at the new tail. WithWindow closes the window in
 * a finally block, so FormClosed still calls ReleaseCom when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C2000_GANG_Programmer;
using Xunit;

namespace SimpleC2000Gang.Tests
{
    /// <summary>
    /// Presses the main window's buttons against C2000-Gang.dll (here the stand-in). The library
    /// keeps its state for the whole process, so every test opens and closes its own window.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// The exact line Step adds for a call that returned ERR_NONE.
        /// </summary>
        static string Ok(string call)
        {
            return call + ": " + C2000GANG_API.GetErrorString(ErrorIndexes.ERR_NONE);
        }

        static string[] Press(Form1 form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
            // The cast to string holds because Step and SetUpCode add only strings to the list.
            return ((ListBox)form.Controls["listBoxStatus"]).Items.Cast<string>().ToArray();
        }

        static void WithWindow(Action<Form1> test)
        {
            var form = new Form1();
            // Shown so the buttons are visible; PerformClick raises Click only on a control that
            // can be selected.
            form.Show();
            try
            {
                test(form);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ConnectOpensTheProgrammer()
        {
            WithWindow(form => Assert.Equal(new[] { Ok("InitCom") }, Press(form, "buttonConnect")));
        }

        [Fact]
        public void ProgramReadsTheCodeFileAndProgramsTheTargets()
        {
            WithWindow(form =>
            {
                Press(form, "buttonConnect");
                var lines = Press(form, "buttonProgram");
                // Nine lines: InitCom, the six setup calls, the code-info line and MainProcess;
                // the size and check sum come from the code file that was read.
                Assert.Equal(new[]
                {
                    Ok("InitCom"), Ok("Default_Config"), Ok("Set_MCU_Name"), Ok("SetConfig"), Ok("SetConfig"),
                    Ok("SetConfig"), Ok("Read_Code_File"), "Code size: 22, check sum: 0x47F", Ok("MainProcess"),
                }, lines);
            });
        }

        [Fact]
        public void SaveImageThenProgramFromImage()
        {
            WithWindow(form =>
            {
                Press(form, "buttonConnect");
                var saved = Press(form, "buttonSaveImage");
                // Skip(8) passes over InitCom, the six setup calls and the code-info line, leaving
                // the five image steps.
                Assert.Equal(new[]
                {
                    Ok("SelectImage"), Ok("EraseImage"), Ok("CreateGangImage"), Ok("LoadImageBlock"),
                    Ok("VerifyPSAImageBlock"),
                }, saved.Skip(8));
                var programmed = Press(form, "buttonProgramFromImage");
                // The list still holds every earlier line, so skipping saved.Length leaves only
                // the three lines from this press.
                Assert.Equal(new[] { Ok("SetConfig"), Ok("SetConfig"), Ok("MainProcess") }, programmed.Skip(saved.Length));
            });
        }

        [Fact]
        public void ProgramBeforeConnectStopsAtMainProcess()
        {
            WithWindow(form =>
            {
                var lines = Press(form, "buttonProgram");
                // Without Connect the six setup calls succeed, the code-info line is at index 6
                // and MainProcess fails with ERR_COMM at index 7.
                Assert.Equal(8, lines.Length);
                Assert.Equal(Ok("Read_Code_File"), lines[5]);
                Assert.Equal("MainProcess: " + C2000GANG_API.GetErrorString(ErrorIndexes.ERR_COMM), lines[7]);
            });
        }

        [Fact]
        public void ProgramWithoutTheCodeFileStopsAtReadCodeFile()
        {
            var folder = Environment.CurrentDirectory;
            // A new empty folder becomes the working directory, where the test expects reading the
            // code file to fail with ERR_FILE_OPEN.
            var empty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            Environment.CurrentDirectory = empty.FullName;
            try
            {
                WithWindow(form =>
                {
                    Press(form, "buttonConnect");
                    var lines = Press(form, "buttonProgram");
                    // The failing Read_Code_File must be last, with neither the code-info line nor
                    // MainProcess after it.
                    Assert.Equal("Read_Code_File: " + C2000GANG_API.GetErrorString(ErrorIndexes.ERR_FILE_OPEN), lines.Last());
                    Assert.DoesNotContain(lines, line => line.StartsWith("MainProcess"));
                });
            }
            finally
            {
                // The working directory is restored before the folder is removed, so later tests
                // find the code file again.
                Environment.CurrentDirectory = folder;
                empty.Delete();
            }
        }
    }
}
