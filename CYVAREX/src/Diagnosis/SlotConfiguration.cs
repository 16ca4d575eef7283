using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;

namespace CYVAREX.Src.Diagnosis
{
    ///<summary>
    /// NE 107 configuration: the NAMUR class the device assigns to each diagnosis condition. The
    /// conditions and their NAMUR objects come from the diagnosis configuration file; a changed
    /// class is put into the data set, and Apply downloads it with the NAMUR configuration.
    ///</summary>
    public sealed class SlotConfiguration : UserControl
    {
        #region Members

        /// <summary>
        /// Resource ids of the NAMUR classes, in the order of their values on the device
        /// </summary>
        private static readonly string[] NAMUR_CLASSES = { "DTM_NAMUR_OK", "DTM_DEV_TEST", "DTM_NAMUR_OUT_OF_SPECIFICATION",
            "DTM_NAMUR_MAINTENANCE_REQUEST", "DTM_NAMUR_FAILURE" };

        private IAlwaysView objAlwaysView;
        /// <summary>
        /// One combo box per condition; its Tag holds the condition's NAMUR object name
        /// </summary>
        private readonly List<ComboBox> lstSlots = new List<ComboBox>();
        private bool blnRefreshing;
        private Panel pnlSlots;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SlotConfiguration()
        {
            InitializeComponent();
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Sets the always view object and follows the reading of the diagnosis settings
        /// </summary>
        /// <param name="alwaysView">IAlwaysView</param>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            objAlwaysView = alwaysView;
            objAlwaysView.UpdateNamurConfig += new EventHandler<LoadArchiveArgs>(objAlwaysView_UpdateNamurConfig);
        }

        /// <summary>
        /// Refreshes the condition and class texts
        /// </summary>
        internal void RefreshStrings()
        {
            if (lstSlots.Count == 0)
            {
                return;
            }
            pnlSlots.Controls.Clear();
            lstSlots.Clear();
            RefreshSlots();
        }

        /// <summary>
        /// Stops following the always view
        /// </summary>
        internal void CleanUp()
        {
            if (objAlwaysView != null)
            {
                objAlwaysView.UpdateNamurConfig -= new EventHandler<LoadArchiveArgs>(objAlwaysView_UpdateNamurConfig);
            }
        }

        #endregion

        #region Private Methods

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && objAlwaysView != null)
            {
                RefreshSlots();
            }
        }

        private void objAlwaysView_UpdateNamurConfig(object sender, LoadArchiveArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefreshSlots));
                return;
            }
            RefreshSlots();
        }

        /// <summary>
        /// Builds the rows once from the configuration file, then shows each condition's class
        /// as the data set holds it
        /// </summary>
        private void RefreshSlots()
        {
            if (lstSlots.Count == 0)
            {
                LoadSlots();
            }
            blnRefreshing = true;
            foreach (ComboBox cmbSlot in lstSlots)
            {
                int intClass = (int)DTMHelper.GetUIntObjectValue((string)cmbSlot.Tag, false);
                cmbSlot.SelectedIndex = intClass < cmbSlot.Items.Count ? intClass : -1;
            }
            blnRefreshing = false;
        }

        private void LoadSlots()
        {
            string strPath = Path.Combine(Dlg.GetInstance.GetInstallationRoot, DTMHelper.ObjSvItems.FetchHelpFileName());
            strPath = Path.Combine(Path.GetDirectoryName(strPath), Constants.XMLFILENAME);
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            try
            {
                xdoc.Load(strPath);
            }
            catch (IOException)
            {
                return;
            }
            foreach (XmlNode xNode in xdoc.SelectNodes("/Diagnosis/DiagNode[NamurObjectName]"))
            {
                int intTop = 10 + 30 * lstSlots.Count;
                Label lblCondition = new Label();
                lblCondition.AutoSize = true;
                lblCondition.Location = new System.Drawing.Point(10, intTop + 4);
                lblCondition.Text = objAlwaysView.LoadResString(xNode["Name"].InnerText);
                ComboBox cmbSlot = new ComboBox();
                cmbSlot.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbSlot.Width = 260;
                cmbSlot.Location = new System.Drawing.Point(360, intTop);
                cmbSlot.Tag = xNode["NamurObjectName"].InnerText;
                cmbSlot.Name = "cmb" + cmbSlot.Tag;
                foreach (string strClass in NAMUR_CLASSES)
                {
                    cmbSlot.Items.Add(objAlwaysView.LoadResString(strClass));
                }
                cmbSlot.SelectedIndexChanged += new EventHandler(cmbSlot_SelectedIndexChanged);
                pnlSlots.Controls.Add(lblCondition);
                pnlSlots.Controls.Add(cmbSlot);
                lstSlots.Add(cmbSlot);
            }
        }

        /// <summary>
        /// A class the user picks goes into the data set for the NAMUR configuration download
        /// </summary>
        private void cmbSlot_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbSlot = (ComboBox)sender;
            if (blnRefreshing || cmbSlot.SelectedIndex < 0)
            {
                return;
            }
            DTMHelper.PutItemValue((string)cmbSlot.Tag, cmbSlot.SelectedIndex);
        }

        private void InitializeComponent()
        {
            this.pnlSlots = new Panel();
            this.SuspendLayout();
            // 
            // pnlSlots
            // 
            this.pnlSlots.AutoScroll = true;
            this.pnlSlots.Dock = DockStyle.Fill;
            this.pnlSlots.Name = "pnlSlots";
            // 
            // SlotConfiguration
            // 
            this.Controls.Add(this.pnlSlots);
            this.Name = "SlotConfiguration";
            this.Size = new System.Drawing.Size(724, 398);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
