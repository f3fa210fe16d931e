/*
 * Shows a small fixed-border tool window with fourteen image buttons in two rows that launch
 * commands read from a text file, and closes itself a few seconds after opening unless the help
 * button is pressed. On load, ConfigMagic parses FavMConfig.txt into the static command and
 * tooltip arrays. AssignToolTip then copies those arrays onto the buttons and into the tb1–tb14
 * fields that the click handlers pass to Process. The load order matters: AssignToolTip must run
 * after ConfigMagic has filled the arrays, or every tooltip and command would be null. A
 * six-second timer started in the load handler ends the application while magicStop is still true;
 * the help button clears that flag, and the info button opens an about form.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Collections;
using System.Drawing;


namespace Favourites_Bar
{
    public class frmMain : Form
    {
        /// <summary>
        /// Shared exit flag read by timer_Tick. It starts true, so the bar quits at the first tick,
        /// and only btnTb7_Click sets it false, which keeps the bar open for the rest of the run.
        /// </summary>
        static bool magicStop = true;
        /// <summary>
        /// Command strings for the fourteen buttons, copied from commandArray by AssignToolTip.
        /// Each launching click handler passes its own field to Process as the file name; tb7 and
        /// tb14 are filled, but their buttons open forms instead.
        /// </summary>
        static string tb1 = null;
        static string tb2 = null;
        static string tb3 = null;
        static string tb4 = null;
        static string tb5 = null;
        static string tb6 = null;
        static string tb7 = null;
        static string tb8 = null;
        static string tb9 = null;
        static string tb10 = null;
        static string tb11 = null;
        static string tb12 = null;
        static string tb13 = null;
        static string tb14 = null;

        /// <summary>
        /// Indexed 0–13 in config-file row order, so row n (counted from 1) feeds button n. The
        /// size of 14 matches the row count ConfigMagic insists on, which keeps the copy loop from
        /// running past the end.
        /// </summary>
        static string[] commandArray = new string[14];
        static string[] toolTipArray = new string[14];

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnTb1;
        private System.Windows.Forms.ToolStripButton btnTb2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnTb8;
        private System.Windows.Forms.ToolStripButton btnTb9;
        private System.Windows.Forms.ToolStripButton btnTb10;
        private System.Windows.Forms.ToolStripButton btnTb11;
        private System.Windows.Forms.ToolStripButton btnTb12;
        private System.Windows.Forms.ToolStripButton btnTb3;
        private System.Windows.Forms.ToolStripButton btnTb4;
        private System.Windows.Forms.ToolStripButton btnTb5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnTb6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnTb13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton btnTb14;
        private System.Windows.Forms.ToolStripButton btnTb7;

        /// <summary>
        /// Disposes the designer container, which owns toolTip1 and timer1, only on an explicit
        /// dispose, then lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds two black toolstrips of seven 29×29 image buttons each (five buttons, a
        /// separator, then two more), stacks them at y=0 and y=32 inside a filling panel, and wires
        /// each button's Click to its handler. The form is placed at a fixed screen position and
        /// autosizes around the strips.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnTb1 = new System.Windows.Forms.ToolStripButton();
            this.btnTb2 = new System.Windows.Forms.ToolStripButton();
            this.btnTb3 = new System.Windows.Forms.ToolStripButton();
            this.btnTb4 = new System.Windows.Forms.ToolStripButton();
            this.btnTb5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTb6 = new System.Windows.Forms.ToolStripButton();
            this.btnTb7 = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnTb8 = new System.Windows.Forms.ToolStripButton();
            this.btnTb9 = new System.Windows.Forms.ToolStripButton();
            this.btnTb10 = new System.Windows.Forms.ToolStripButton();
            this.btnTb11 = new System.Windows.Forms.ToolStripButton();
            this.btnTb12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTb13 = new System.Windows.Forms.ToolStripButton();
            this.btnTb14 = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Black;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTb1,
            this.btnTb2,
            this.btnTb3,
            this.btnTb4,
            this.btnTb5,
            this.toolStripSeparator1,
            this.btnTb6,
            this.btnTb7});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(212, 32);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnTb1
            // 
            this.btnTb1.AutoToolTip = false;
            this.btnTb1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb1.Image = global::Favourites_Bar.Properties.Resources.Word;
            this.btnTb1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb1.Name = "btnTb1";
            this.btnTb1.Size = new System.Drawing.Size(29, 29);
            this.btnTb1.Click += new System.EventHandler(this.btnTb1_Click);
            // 
            // btnTb2
            // 
            this.btnTb2.AutoToolTip = false;
            this.btnTb2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb2.Image = global::Favourites_Bar.Properties.Resources.excel;
            this.btnTb2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb2.Name = "btnTb2";
            this.btnTb2.Size = new System.Drawing.Size(29, 29);
            this.btnTb2.Text = "toolStripButton2";
            this.btnTb2.Click += new System.EventHandler(this.btnTb2_Click);
            // 
            // btnTb3
            // 
            this.btnTb3.AutoToolTip = false;
            this.btnTb3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb3.Image = global::Favourites_Bar.Properties.Resources.onenote;
            this.btnTb3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb3.Name = "btnTb3";
            this.btnTb3.Size = new System.Drawing.Size(29, 29);
            this.btnTb3.Text = "toolStripButton3";
            this.btnTb3.Click += new System.EventHandler(this.btnTb3_Click);
            // 
            // btnTb4
            // 
            this.btnTb4.AutoToolTip = false;
            this.btnTb4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb4.Image = global::Favourites_Bar.Properties.Resources.outlook;
            this.btnTb4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb4.Name = "btnTb4";
            this.btnTb4.Size = new System.Drawing.Size(29, 29);
            this.btnTb4.Text = "toolStripButton4";
            this.btnTb4.Click += new System.EventHandler(this.btnTb4_Click);
            // 
            // btnTb5
            // 
            this.btnTb5.AutoToolTip = false;
            this.btnTb5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb5.Image = global::Favourites_Bar.Properties.Resources.c_sharp;
            this.btnTb5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb5.Name = "btnTb5";
            this.btnTb5.Size = new System.Drawing.Size(29, 29);
            this.btnTb5.Text = "toolStripButton10";
            this.btnTb5.Click += new System.EventHandler(this.btnTb5_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // btnTb6
            // 
            this.btnTb6.AutoToolTip = false;
            this.btnTb6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb6.Image = global::Favourites_Bar.Properties.Resources.calcute1;
            this.btnTb6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb6.Name = "btnTb6";
            this.btnTb6.Size = new System.Drawing.Size(29, 29);
            this.btnTb6.Text = "toolStripButton11";
            this.btnTb6.Click += new System.EventHandler(this.btnTb6_Click);
            // 
            // btnTb7
            // 
            this.btnTb7.AutoToolTip = false;
            this.btnTb7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb7.Image = global::Favourites_Bar.Properties.Resources.question2;
            this.btnTb7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb7.Name = "btnTb7";
            this.btnTb7.Size = new System.Drawing.Size(29, 29);
            this.btnTb7.Text = "toolStripButton12";
            this.btnTb7.Click += new System.EventHandler(this.btnTb7_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Black;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTb8,
            this.btnTb9,
            this.btnTb10,
            this.btnTb11,
            this.btnTb12,
            this.toolStripSeparator2,
            this.btnTb13,
            this.btnTb14});
            this.toolStrip2.Location = new System.Drawing.Point(0, 32);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(243, 32);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnTb8
            // 
            this.btnTb8.AutoToolTip = false;
            this.btnTb8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb8.Image = global::Favourites_Bar.Properties.Resources.paint;
            this.btnTb8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb8.Name = "btnTb8";
            this.btnTb8.Size = new System.Drawing.Size(29, 29);
            this.btnTb8.Text = "toolStripButton5";
            this.btnTb8.Click += new System.EventHandler(this.btnTb8_Click);
            // 
            // btnTb9
            // 
            this.btnTb9.AutoToolTip = false;
            this.btnTb9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb9.Image = global::Favourites_Bar.Properties.Resources.just;
            this.btnTb9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb9.Name = "btnTb9";
            this.btnTb9.Size = new System.Drawing.Size(29, 29);
            this.btnTb9.Text = "toolStripButton6";
            this.btnTb9.Click += new System.EventHandler(this.btnTb9_Click);
            // 
            // btnTb10
            // 
            this.btnTb10.AutoToolTip = false;
            this.btnTb10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb10.Image = global::Favourites_Bar.Properties.Resources.just2;
            this.btnTb10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb10.Name = "btnTb10";
            this.btnTb10.Size = new System.Drawing.Size(29, 29);
            this.btnTb10.Text = "toolStripButton7";
            this.btnTb10.Click += new System.EventHandler(this.btnTb10_Click);
            // 
            // btnTb11
            // 
            this.btnTb11.AutoToolTip = false;
            this.btnTb11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb11.Image = global::Favourites_Bar.Properties.Resources.notepad;
            this.btnTb11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb11.Name = "btnTb11";
            this.btnTb11.Size = new System.Drawing.Size(29, 29);
            this.btnTb11.Text = "toolStripButton8";
            this.btnTb11.Click += new System.EventHandler(this.btnTb11_Click);
            // 
            // btnTb12
            // 
            this.btnTb12.AutoToolTip = false;
            this.btnTb12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb12.Image = global::Favourites_Bar.Properties.Resources.Solitaire;
            this.btnTb12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb12.Name = "btnTb12";
            this.btnTb12.Size = new System.Drawing.Size(29, 29);
            this.btnTb12.Text = "toolStripButton9";
            this.btnTb12.Click += new System.EventHandler(this.btnTb12_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // btnTb13
            // 
            this.btnTb13.AutoToolTip = false;
            this.btnTb13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb13.Image = global::Favourites_Bar.Properties.Resources.Google2;
            this.btnTb13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb13.Name = "btnTb13";
            this.btnTb13.Size = new System.Drawing.Size(29, 29);
            this.btnTb13.Text = "toolStripButton13";
            this.btnTb13.Click += new System.EventHandler(this.btnTb13_Click);
            // 
            // btnTb14
            // 
            this.btnTb14.AutoToolTip = false;
            this.btnTb14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTb14.Image = global::Favourites_Bar.Properties.Resources.Info;
            this.btnTb14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTb14.Name = "btnTb14";
            this.btnTb14.Size = new System.Drawing.Size(29, 29);
            this.btnTb14.Text = "toolStripButton14";
            this.btnTb14.Click += new System.EventHandler(this.btnTb14_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(211, 64);
            this.panel1.TabIndex = 2;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ClientSize = new System.Drawing.Size(211, 64);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(700, 557);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Favourites Magic Bar";
            this.toolTip1.SetToolTip(this, "Word");
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads FavMConfig.txt from the process's current directory, one button per line as
        /// number,command,tooltip, and fills commandArray and toolTipArray in row order. Any
        /// failure shows a message box and rethrows a plain Exception, which frmMain_Load turns
        /// into an application exit.
        /// </summary>
        public static void ConfigMagic()
        {
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(new FileStream("FavMConfig.txt", FileMode.Open, FileAccess.Read));
                ArrayList magicButtons = new ArrayList();
                int totalRead = 0;
                string row;
                string[] columns;
                magicBtn favBtn;

                // A blank line splits into a single column, so columns[1] throws and the generic
                // catch below reports bad data.
                while (sr.Peek() != -1)
                {
                    totalRead += 1;
                    row = sr.ReadLine();
                    // Splitting on every comma means a command containing a comma spills into the
                    // tooltip column, and columns past the third are ignored. For example,
                    // "3,C:\a,b.exe,Tip" gives command "C:\a" and tooltip "b.exe".
                    columns = row.Split(new char[] { ',' });
                    favBtn = new magicBtn();
                    favBtn.LineNo = columns[0];
                    favBtn.Command = columns[1];
                    favBtn.Tooltip = columns[2];
                    magicButtons.Add(favBtn);
                }
                sr.Close();

                // The check runs after the whole file is read, so 13 or 15 rows both fail here
                // before any array slot is written. The thrown Exception lands in catch
                // (Exception) below and shows the bad-data message.
                if (totalRead != 14)
                {
                    throw new Exception("Check Config file. Total Rows should be 14");
                }
                else
                {
                    int i = 0;
                    foreach (magicBtn rdData in magicButtons)
                    {
                        commandArray[i] = rdData.Command;
                        toolTipArray[i] = rdData.Tooltip;
                        i++;
                    }
                }
            }
            catch (IOException)
            {
                // A missing file or folder arrives here, since FileNotFoundException and
                // DirectoryNotFoundException derive from IOException.
                MessageBox.Show("File FavMConfig.txt is not available. Commands will not function", "Check Config File");
                // An exception thrown inside a catch clause is not caught by the sibling catch
                // below, so only this message shows before the caller exits.
                throw new Exception();
            }
            catch (Exception)
            {
                MessageBox.Show("The data in Config file is not configured properly.", "Check Config File");
                throw new Exception();
            }
            finally
            {
                // sr is already closed on the success path; this covers exceptions thrown in the
                // middle of reading.
                if (sr != null) sr.Close();
            }

        }
        
        /// <summary>
        /// Any exception from ConfigMagic skips the timer and tooltip setup and exits, so the bar
        /// never runs with unfilled commands.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            { 
            // To check if config text file is available
                ConfigMagic();
                // This local timer ticks every 6000 ms (6 seconds) from here on. The first tick is
                // the deadline by which the help button must be pressed to keep the bar open.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Tick += new System.EventHandler(timer_Tick);
                timer.Interval = 6000;
                timer.Enabled = true;

                AssignToolTip();
            }
            catch
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Static so it can read the static magicStop. Once the flag is cleared, later ticks do
        /// nothing.
        /// </summary>
        private static void timer_Tick(object sender, EventArgs e)
        {
            if (magicStop)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Copies the loaded arrays onto the buttons and into tb1–tb14. It reads whatever
        /// ConfigMagic left there, so calling it before the load would assign nulls.
        /// </summary>
        public void AssignToolTip()
        {
            #region AssignToolTips

            // Assign the tooltip and command to button
            btnTb1.ToolTipText = toolTipArray[0];
            
            btnTb2.ToolTipText = toolTipArray[1];

            btnTb3.ToolTipText = toolTipArray[2];

            btnTb4.ToolTipText = toolTipArray[3];

            btnTb5.ToolTipText = toolTipArray[4];

            btnTb6.ToolTipText = toolTipArray[5];

            // The help and info buttons keep fixed tooltips, so config rows 7 and 14 supply only
            // the command slots tb7 and tb14.
            btnTb7.ToolTipText = "Help";

            btnTb8.ToolTipText = toolTipArray[7];

            btnTb9.ToolTipText = toolTipArray[8];

            btnTb10.ToolTipText = toolTipArray[9];

            btnTb11.ToolTipText = toolTipArray[10];

            btnTb12.ToolTipText = toolTipArray[11];

            btnTb13.ToolTipText = toolTipArray[12];

            btnTb14.ToolTipText = "Info";
            #endregion

            #region AssignCommands
            // Assign command to toolbutton
            tb1 = commandArray[0];

            tb2 = commandArray[1];

            tb3 = commandArray[2];

            tb4 = commandArray[3];

            tb5 = commandArray[4];

            tb6 = commandArray[5];

            tb7 = commandArray[6];

            tb8 = commandArray[7];

            tb9 = commandArray[8];

            tb10 = commandArray[9];

            tb11 = commandArray[10];

            tb12 = commandArray[11];

            tb13 = commandArray[12];

            tb14 = commandArray[13];

            #endregion
        }

        /// <summary>
        /// Only builds the controls; config loading waits for the Load event.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Launches tb1 and releases the Process object at once; disposing it does not stop the
        /// started program. An empty or unknown command makes Start throw, and the catch-all turns
        /// that into a message instead of ending the bar.
        /// </summary>
        private void btnTb1_Click(object sender, EventArgs e)
        {
            // Start the application 1
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb1;
                p.Start();
                p.Dispose();
            }
            catch
            {
                 MessageBox.Show("File or Command \"" + tb1 + "\" not found", "Check File Name");

            }
        }

        /// <summary>
        /// Same launch pattern as btnTb1_Click, using tb2.
        /// </summary>
        private void btnTb2_Click(object sender, EventArgs e)
        {
            // Start the application 2
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb2;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb2 + "\" not found", "Check File Name");
            }
        }

        private void btnTb3_Click(object sender, EventArgs e)
        {
            // Start the application 3
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb3;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb3 + "\" not found", "Check File Name");
            }
        }

        private void btnTb4_Click(object sender, EventArgs e)
        {
            // Start the application 4
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb4;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb4 + "\" not found", "Check File Name");
            }
        }

        private void btnTb5_Click(object sender, EventArgs e)
        {
            // Start the application 5
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb5;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb5 + "\" not found", "Check File Name");
            }
        }

        private void btnTb6_Click(object sender, EventArgs e)
        {
            // Start the application 6
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb6;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb6 + "\" not found", "Check File Name");
            }
        }

        /// <summary>
        /// Clearing magicStop before the first timer tick is what keeps the bar from exiting.
        /// </summary>
        private void btnTb7_Click(object sender, EventArgs e)
        {
            // Keep the bar open
             magicStop = false;
                                        

            // Each click opens a new help window rather than reusing an earlier one.
            frmHelp helpBar = new frmHelp();
            helpBar.Show();

        }

        /// <summary>
        /// The second-row buttons follow the same pattern; btnTb8 through btnTb13 map to config
        /// rows 8–13.
        /// </summary>
        private void btnTb8_Click(object sender, EventArgs e)
        {
            // Start the application 8
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb8;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb8 + "\" not found", "Check File Name");
            }
        }

        private void btnTb9_Click(object sender, EventArgs e)
        {
            // Start the application 9
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb9;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb9 + "\" not found", "Check File Name");
            }
        }

        private void btnTb10_Click(object sender, EventArgs e)
        {
            // Start the application 10
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb10;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb10 + "\" not found", "Check File Name");
            }

        }

        private void btnTb11_Click(object sender, EventArgs e)
        {
            // Start the application 11
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb11;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb11 + "\" not found", "Check File Name");
            }
        }

        private void btnTb12_Click(object sender, EventArgs e)
        {
            // Start the application 12
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb12;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb12 + "\" not found", "Check File Name");
            }

        }

        private void btnTb13_Click(object sender, EventArgs e)
        {
            // Start the application 13
            Process p = null;
            try
            {
                p = new Process();
                p.StartInfo.FileName = tb13;
                p.Start();
                p.Dispose();
            }
            catch
            {
                MessageBox.Show("File or Command \"" + tb13 + "\" not found", "Check File Name");
            }
        }

        /// <summary>
        /// Opens a new about form on each click; this button does not use tb14 from the config.
        /// </summary>
        private void btnTb14_Click(object sender, EventArgs e)
        {
            About.frmAbout frmAb = new Favourites_Bar.About.frmAbout();
            frmAb.Show();
        }
    }
}
