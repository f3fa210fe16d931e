/*
 * Tests the bar end to end by running it on its own STA thread with a real message loop, in a
 * fresh temp folder holding a generated config. Run starts the form, closes every modal box each
 * 100 ms while recording its caption, and keeps calling the test's step callback until the
 * callback asks to close or the program quits by itself. Button maps numbers 1 to 7 onto the first
 * strip and 8 to 14 onto the second. Tests run one at a time because Run changes the process's
 * current directory and the bar keeps static state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Favourites_Bar;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BarTests
{
    static string[] Rows()
    {
        // Builds 14 well-formed rows, e.g. n = 3 gives "3,cmd3,Tip3"; cmdN names no real program,
        // so clicking such a button cannot start anything.
        return Enumerable.Range(1, 14).Select(n => n + ",cmd" + n + ",Tip" + n).ToArray();
    }

    static ToolStripButton Button(frmMain bar, int n)
    {
        // Find searches nested controls too; for example n = 10 selects toolStrip2 and then the
        // item named btnTb10.
        var strip = (ToolStrip)bar.Controls.Find(n <= 7 ? "toolStrip1" : "toolStrip2", true)[0];
        return (ToolStripButton)strip.Items["btnTb" + n];
    }

    // Runs the bar as Program does, on a thread of its own, in a new folder holding FavMConfig.txt
    // with these rows (no file when null). Every 100 ms message boxes are closed and their captions
    // kept, and `step` gets the bar and the seconds since the start and returns true to close it.
    // Returns true when the program ended by itself.
    static bool Run(string[] rows, Func<frmMain, double, bool> step, List<string> captions = null)
    {
        string dir = Path.Combine(Path.GetTempPath(), "favbar-" + Guid.NewGuid());
        Directory.CreateDirectory(dir);
        // The config below is written by relative name, so it lands in this folder, the same
        // working directory the bar starts in.
        Directory.SetCurrentDirectory(dir);
        if (rows != null)
            File.WriteAllLines("FavMConfig.txt", rows);
        bool closedByTest = false;
        var thread = new Thread(() =>
        {
            var bar = new frmMain();
            var clock = Stopwatch.StartNew();
            // Both timers are created on the bar's thread, so their ticks run on its message loop,
            // including nested loops of modal boxes.
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    captions?.Add(box.Text);
                    box.Close();
                }
            };
            var stepper = new System.Windows.Forms.Timer { Interval = 100 };
            stepper.Tick += (s, e) =>
            {
                // Stopped while step runs so that a nested message loop inside step cannot fire it
                // again re-entrantly; it restarts only if the bar is to stay open.
                stepper.Stop();
                if (step(bar, clock.Elapsed.TotalSeconds))
                {
                    // Set before Close so that a close the test asked for is told apart from one
                    // the program made itself.
                    closedByTest = true;
                    bar.Close();
                }
                else
                    stepper.Start();
            };
            closer.Start();
            stepper.Start();
            Application.Run(bar);
            closer.Dispose();
            stepper.Dispose();
        });
        // WinForms controls, the WebBrowser among them, need a single-threaded apartment.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        // The 30 s limit makes a hung bar fail the test instead of blocking the run.
        Assert.True(thread.Join(30000), "the bar did not end");
        return !closedByTest;
    }

    [Fact]
    public void Bar_opens_with_seven_buttons_a_strip_each_with_its_image()
    {
        string title = null;
        int images = 0;
        Run(Rows(), (bar, t) =>
        {
            title = bar.Text;
            images = Enumerable.Range(1, 14).Count(n => Button(bar, n).Image != null);
            return true;
        });
        Assert.Equal("Favourites Magic Bar", title);
        Assert.Equal(14, images);
    }

    [Fact]
    public void Rows_give_their_buttons_tooltips_but_7_and_14_are_help_and_info()
    {
        string[] tips = null;
        Run(Rows(), (bar, t) =>
        {
            tips = new[] { 1, 7, 8, 14 }.Select(n => Button(bar, n).ToolTipText).ToArray();
            return true;
        });
        Assert.Equal(new[] { "Tip1", "Help", "Tip8", "Info" }, tips);
    }

    [Fact]
    public void Click_starts_the_command_of_its_row()
    {
        string[] rows = Rows();
        string script = Path.Combine(Path.GetTempPath(), "favbar-" + Guid.NewGuid() + ".sh");
        File.WriteAllText(script, "#!/bin/sh\ntouch \"$0.ran\"\n");
        Process.Start("chmod", "+x " + script).WaitForExit();
        // Index 9 is button 10; its command becomes a script that creates a marker file beside
        // itself when it runs.
        rows[9] = "10," + script + ",Script";
        bool clicked = false;
        Run(rows, (bar, t) =>
        {
            // Clicks only once; later ticks just poll for the marker and give up after 4 s.
            if (!clicked) Button(bar, 10).PerformClick();
            clicked = true;
            return File.Exists(script + ".ran") || t > 4;
        });
        Assert.True(File.Exists(script + ".ran"));
    }

    [Fact]
    public void Command_that_cannot_start_is_reported_and_the_bar_stays()
    {
        var captions = new List<string>();
        bool stays = false;
        Run(Rows(), (bar, t) =>
        {
            Button(bar, 2).PerformClick();
            stays = !bar.IsDisposed && bar.Visible;
            return true;
        }, captions);
        Assert.Equal(new[] { "Check File Name" }, captions);
        Assert.True(stays);
    }

    [Fact]
    public void Missing_or_malformed_config_is_reported_and_the_program_exits()
    {
        string[] shortRow = Rows();
        shortRow[4] = "5,cmd5";
        foreach (string[] rows in new[] { null, Rows().Take(13).ToArray(), shortRow })
        {
            var captions = new List<string>();
            // Cases are: no file, only 13 rows, and row 5 without a tooltip. The step never closes
            // the bar before 5 s, so true means the program exited by itself after exactly one
            // error box.
            Assert.True(Run(rows, (bar, t) => t > 5, captions));
            Assert.Equal(new[] { "Check Config File" }, captions);
        }
    }

    [Fact]
    public void Bar_closes_itself_about_six_seconds_after_it_loads()
    {
        var clock = Stopwatch.StartNew();
        // The step would close the bar only after 12 s, so a true result within 5 to 10 s shows
        // the bar timed out by itself.
        Assert.True(Run(Rows(), (bar, t) => t > 12));
        Assert.InRange(clock.Elapsed.TotalSeconds, 5, 10);
    }

    [Fact]
    public void Help_button_opens_the_help_window_and_keeps_the_bar_open()
    {
        bool helpOpen = false;
        try
        {
            Assert.False(Run(Rows(), (bar, t) =>
            {
                // Waits half a second before clicking, then runs past the six-second self-close to
                // 7.5 s; Assert.False shows the open help window kept the bar alive.
                if (t < 0.5) return false;
                if (!helpOpen) Button(bar, 7).PerformClick();
                helpOpen = Application.OpenForms.OfType<frmHelp>().Any();
                return t > 7.5;
            }));
            Assert.True(helpOpen);
        }
        finally
        {
            // Only the help button clears this static flag; set it again for the other tests.
            typeof(frmMain).GetField("magicStop", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
        }
    }

    [Fact]
    public void Info_button_opens_the_about_window_with_the_product_name()
    {
        string shown = null;
        Run(Rows(), (bar, t) =>
        {
            Button(bar, 14).PerformClick();
            // Single fails the test if no About window, or more than one, is open after the click.
            var about = Application.OpenForms.OfType<Favourites_Bar.About.frmAbout>().Single();
            shown = about.Controls.Find("lblProduct", false)[0].Text;
            return true;
        });
        Assert.Equal("Favourites Magic Bar", shown);
    }
}
