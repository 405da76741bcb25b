/*
 * Main window that shows the current SKU and lets the user pick one of its languages, then saves
 * that pick when it closes. The constructor builds the language list and a flag ImageList and adds
 * one radio button per language, named "flagRadio" plus its index. setLang and getLang find the
 * buttons again by that name, so one index ties a list entry, its flag and its control together.
 * Load shows the SKU name, checks the saved locale, runs the update check and builds the About
 * dialog that the help button opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace s3lc
{
    public partial class frmGUI : Form
    {
        SKU currentSKU;
        LanguageList currentSKU_List;

        public List<string> arrLang;
        public ImageList arrFlags;

        public string currentLang = "";

        frmAbout About;

        public bool updateAvailable;

        public frmGUI()
        {
            InitializeComponent();
            this.HelpButtonClicked += new CancelEventHandler(frmGUI_HelpButtonClicked);
            this.FormClosing += new FormClosingEventHandler(frmGUI_FormClosing);

            // The flag ImageList must be filled before PopulateFlags runs, because each radio
            // button takes its image by index from arrFlags.
            currentSKU = new SKU();
            currentSKU_List = currentSKU.GetLanguages();
            arrLang = currentSKU_List.Languages;

            arrFlags = new ImageList();
            arrFlags.ColorDepth = ColorDepth.Depth32Bit;
            arrFlags.ImageSize = new Size(16, 16);
            arrFlags.Images.AddRange(currentSKU_List.Flags.ToArray());

            PopulateFlags(ref flowLayoutPanel);

            Application.DoEvents();
        }

        private void PopulateFlags(ref FlowLayoutPanel Panel)
        {
            //Clean up FlowLayoutPanel
            Panel.Controls.Clear();
            //Margin (sometimes) gets set after this, so I gotta set to height +5. Couldn't think of a better way.
            //Wish there was an easier/better way to do this tho.
            this.AutoSize = true;
            for (int i = 0; i < arrLang.Count; i++)
            {
                // Index 0 is the display text and index 1 the culture code; the code goes into Tag
                // so that the handlers can read it back without parsing the text.
                string[] strLang = arrLang[i].Split(';');

                RadioButton flagRadio = new RadioButton();
                flagRadio.Name = "flagRadio" + i;
                flagRadio.ImageList = arrFlags;
                flagRadio.ImageIndex = i;
                flagRadio.ImageAlign = ContentAlignment.TopLeft;
                flagRadio.TextImageRelation = TextImageRelation.ImageBeforeText;
                flagRadio.AutoSize = false;
                // Width is the panel width minus 5, with a fixed height of 21.
                flagRadio.Size = new Size(Panel.Size.Width - 5, 21);
                flagRadio.Tag = strLang[1];
                flagRadio.Text = strLang[0];
                flagRadio.CheckedChanged += new EventHandler(this.groupLangRadio_CheckedChanged);
                Panel.Controls.Add(flagRadio); flagRadio = null;
            }

            Size size = this.Size;
            this.AutoSize = false;
            // The size measured while AutoSize was on is kept and then fixed, so the window no
            // longer resizes itself after this point.
            this.Size = new Size(size.Width + 5, size.Height + 5);
        }

        private void frmGUI_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            About.ShowDialog();
            // Setting Cancel stops the default help behaviour, so the click only opens the About
            // dialog.
            e.Cancel = true;
        }

        private void frmGUI_FormClosing(object sender, System.EventArgs e)
        {
            //Update Settings
            Settings.SaveLang(getLang());
            Settings.Save();
        }

        private void frmGUI_Load(object sender, System.EventArgs e)
        {
            lblSKUValue.Text = currentSKU.Name;

            // Checking the matching button raises CheckedChanged, which also sets currentLang. The
            // assignment that follows keeps the saved locale even when no button matches it.
            setLang(Settings.locale);
            currentLang = Settings.locale;

            CheckUpdate();

            // This is a static field set before frmAbout is built, after CheckUpdate has set
            // updateAvailable, so the About dialog can tell of an update.
            frmAbout.updateAvailable = updateAvailable;
            About = new frmAbout();
        }

        private void groupLangRadio_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rButton = (RadioButton)sender;
            if(rButton.Checked)
            {
                //Set the global lang variable to the selected language
                currentLang = rButton.Tag.ToString();
            }
        }

        //Sets A language Default
        public void setLang(string lang)
        {
            // Compares only the code after ';'. For example, a locale of "fr-FR" with the case 1
            // list gives index 2, which selects flagRadio2.
            int index = arrLang.FindIndex((string s) => { return s.Split(';')[1] == lang; });

            if (index >= 0)
            {
                RadioButton tempRadio = (RadioButton)flowLayoutPanel.Controls["flagRadio" + index];
                tempRadio.Checked = true;
            }
        }

        //Returns the current language code
        public string getLang()
        {
            string Lang = "";

            try
            {
                for (int i = 0; i < arrLang.Count; i++)
                {
                    RadioButton rButton = (RadioButton)flowLayoutPanel.Controls["flagRadio" + i];
                    if (rButton.Checked)
                    {
                        //Get the tag (which has language code)
                        Lang = rButton.Tag.ToString();
                        break;
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Returns "" when no button is checked or the lookup throws, and that value is what
            // FormClosing saves.
            return Lang;
        }

        public void CheckUpdate()
        {
            Application.DoEvents();

            // The && short-circuits, so when Settings.checkUpdate is false the version is not
            // checked and updateAvailable keeps its default of false.
            if (Settings.checkUpdate && ((updateAvailable = Updater.CheckVersion("https://updates.example/s3lc/s3lc_Version.txt"))))
            {
                using (frmUpdate updateDialog = new frmUpdate())
                    updateDialog.ShowDialog();
            }
        }
    }
}
