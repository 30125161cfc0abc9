using System;

namespace CLorvarenCustCtrl
{
    [System.Drawing.ToolboxBitmap(typeof(CLorvarenTimeChart), "CLorvarenTimeChart.bmp")]
    public class CLorvarenTimeChart : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Occurs when the range changes.")]
        public event TchEvtRangeChanged OnRangeChanged;
        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Occurs when scrolling.")]
        public event TchEvtNtcScrollPos OnNtcScrollPos;
        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Occurs when dropping files.")]
        public event TchEvtFileDrop OnFileDrop;
        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Occurs when dropping directories.")]
        public event TchEvtDirDrop OnDirDrop;
        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Occurs when Shift/Ctrl + right-clicked.")]
        public event TchEvtRClick OnRClick;
        private TchCbkRangeChanged m_TchCbkRangeChanged;
        private TchCbkNtcScrollPos m_TchCbkNtcScrollPos;
        private TchCbkFileDrop m_TchCbkFileDrop;
        private TchCbkDirDrop m_TchCbkDirDrop;
        private TchCbkRClick m_TchCbkRClick;

        bool m_EnablePopupMenu = true;	// Enable popup menu by right click
        bool m_EnableMesDraw = false;	// Enable the "Display drawing time information" in popup-menu

        bool m_ShowDummyData = true;	// Dummy data is shown at designing
        bool m_ShowScrollBar;
        string m_TitleText = "";
        bool m_ToolTipShowAlways = true;
        string m_TipText = "";
        string[] m_TipFilter = new string[16];

        System.IntPtr m_hCtrl;

        System.Drawing.Font m_TxoFont = new System.Drawing.Font("MS UI Gothic", 9);

        public CLorvarenTimeChart()
        {
            InitializeComponent();

            // C# object must have init func
            EvtaVio.CLorvarenInit.Init();

            m_ShowScrollBar = true;

            // Callback functions
            m_TchCbkRangeChanged = new TchCbkRangeChanged(cbTchRangeChanged);
            m_TchCbkNtcScrollPos = new TchCbkNtcScrollPos(cbTchNtcScrollPos);
            m_TchCbkFileDrop = new TchCbkFileDrop(cbTchFileDrop);
            m_TchCbkDirDrop = new TchCbkDirDrop(cbTchDirDrop);
            m_TchCbkRClick = new TchCbkRClick(cbTchRClick);


            m_hCtrl = EvtaVio.CLorvarenApi.AjcTchCreateForMSIL(this.Handle, m_ShowScrollBar,
                        m_TchCbkRangeChanged,
                        m_TchCbkNtcScrollPos,
                        m_TchCbkFileDrop,
                        m_TchCbkDirDrop,
                        m_TchCbkRClick);
        }


        private bool m_FirstResize = true;

        private void CLorvarenTimeChart_Load(object sender, System.EventArgs e)
        {
        }

        private void CLorvarenTimeChart_Resize(object sender, System.EventArgs e)
        {
            if (m_FirstResize)
            {
                m_FirstResize = false;
                if (this.DesignMode) { GenDummyData(); }
            };
            EvtaVio.CLorvarenApi.AjcTchSetProp_WndSize(m_hCtrl, this.Size.Width, this.Size.Height); // set current size
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CLorvarenTimeChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CLorvarenTimeChart";
            this.Size = new System.Drawing.Size(299, 150);
            this.Load += new System.EventHandler(this.CLorvarenTimeChart_Load);
            this.Enter += new System.EventHandler(this.CLorvarenTimeChart_Enter);
            this.Resize += new System.EventHandler(this.CLorvarenTimeChart_Resize);
            this.ResumeLayout(false);
        }
        #endregion



        private System.Drawing.Font vfontInit = new System.Drawing.Font("MS UI Gothic", 9);

        [System.ComponentModel.Browsable(false)]
        public override System.Drawing.Font Font
        {
            get { return vfontInit; }
            set { base.Font = vfontInit; }
        }

        [System.ComponentModel.Description("Font when TextOut()"), System.ComponentModel.Editor(typeof(FontTxoEditor), typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("LorvarenTimeChart")]
        public System.Drawing.Font FontTxo
        {
            get { return m_TxoFont; }
            set
            {
                m_TxoFont = value;
                EvtaVio.CLorvarenApi.AjcTchSetTextFont(m_hCtrl, value.ToHfont());
            }
        }


        private bool AllowDropInit = false;
        [System.ComponentModel.Browsable(false)]
        public override bool AllowDrop
        {
            get { return AllowDropInit; }
            set { base.AllowDrop = AllowDropInit; }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Enable / Disable the control")]
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                if (base.Enabled == value)
                {
                    base.Enabled = !value;
                }
                base.Enabled = value;

                EvtaVio.CLorvarenApi.AjcEnableCtrlsInWnd(this.Handle, value);
            }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Dummy data is shown at designing")]
        public bool ShowDummyData
        {
            get { return m_ShowDummyData; }
            set
            {
                m_ShowDummyData = value;

                if (this.DesignMode) GenDummyData();
            }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Outer frame display")]
        public bool ShowBorder
        {
            get { return !EvtaVio.CLorvarenApi.AjcTchGetSty_NOBORDER(m_hCtrl); }
            set { EvtaVio.CLorvarenApi.AjcTchSetSty_NOBORDER(m_hCtrl, !value); }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Scale line disaply")]
        public bool ShowScaleLine
        {
            get { return !EvtaVio.CLorvarenApi.AjcTchGetSty_NOSCALELINE(m_hCtrl); }
            set { EvtaVio.CLorvarenApi.AjcTchSetSty_NOSCALELINE(m_hCtrl, !value); }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Scale value display")]
        public bool ShowScaleValue
        {
            get { return !EvtaVio.CLorvarenApi.AjcTchGetSty_NOSCALEVALUE(m_hCtrl); }
            set { EvtaVio.CLorvarenApi.AjcTchSetSty_NOSCALEVALUE(m_hCtrl, !value); }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Filter check box display")]
        public bool ShowFilter
        {
            get { return !EvtaVio.CLorvarenApi.AjcTchGetSty_NOFILTER(m_hCtrl); }
            set { EvtaVio.CLorvarenApi.AjcTchSetSty_NOFILTER(m_hCtrl, !value); }
        }



        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Low value in range")]
        public double RangeLow
        {
            get { return EvtaVio.CLorvarenApi.AjcTchGetProp_RngL(m_hCtrl); }
            set
            {
                EvtaVio.CLorvarenApi.AjcTchSetProp_RngL(m_hCtrl, value);
                if (this.DesignMode) GenDummyData();
            }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("High value in range")]
        public double RangeHigh
        {
            get { return EvtaVio.CLorvarenApi.AjcTchGetProp_RngH(m_hCtrl); }
            set
            {
                EvtaVio.CLorvarenApi.AjcTchSetProp_RngH(m_hCtrl, value);
                if (this.DesignMode) GenDummyData();
            }
        }


        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Vartical scale line display")]
        public int HoriScaleWidth
        {
            get { return EvtaVio.CLorvarenApi.AjcTchGetProp_TmScale(m_hCtrl); }
            set { EvtaVio.CLorvarenApi.AjcTchSetProp_TmScale(m_hCtrl, value); }
        }



        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Maximum number of buffering data")]
        public int MaxBuf
        {
            get { return EvtaVio.CLorvarenApi.AjcTchGetProp_MaxBuf(m_hCtrl); }
            set
            {
                EvtaVio.CLorvarenApi.AjcTchSetProp_MaxBuf(m_hCtrl, value);
                if (this.DesignMode) GenDummyData();
            }
        }


        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Number of data items")]
        public int DataItems
        {
            get { return EvtaVio.CLorvarenApi.AjcTchGetProp_MaxItem(m_hCtrl); }
            set
            {
                EvtaVio.CLorvarenApi.AjcTchSetProp_MaxItem(m_hCtrl, value);
                if (this.DesignMode) GenDummyData();
            }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Number of averaging items")]
        public int AverageNumber
        {
            get { return EvtaVio.CLorvarenApi.AjcTchGetProp_AveNum(m_hCtrl); }
            set
            {
                EvtaVio.CLorvarenApi.AjcTchSetProp_AveNum(m_hCtrl, value);
                if (this.DesignMode) GenDummyData();
            }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("When the difference of two pieces of data is this above the parameter value, it doesn't do a connection line(0:Always does a connection.)")]
        public double MaxLineDist
        {
            get { return EvtaVio.CLorvarenApi.AjcTchGetMaxLineDist(m_hCtrl); }
            set
            {
                EvtaVio.CLorvarenApi.AjcTchSetMaxLineDist(m_hCtrl, value);
            }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Allow derop the file/folder")]
        public bool AcceptFiles
        {
            get { return EvtaVio.CLorvarenApi.AjcTchGetProp_AcceptFiles(m_hCtrl); }
            set { EvtaVio.CLorvarenApi.AjcTchSetProp_AcceptFiles(m_hCtrl, value); }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Enable popup menu by right click")]
        public bool EnablePopupMenu
        {
            get { return m_EnablePopupMenu; }
            set
            {
                m_EnablePopupMenu = value;
                EvtaVio.CLorvarenApi.AjcTchEnablePopupMenu(m_hCtrl, value);
            }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Tooltip display condition. If false is set, the tooltip will not be displayed when inactive.")]
        public bool ToolTipShowAlways
        {
            get { return m_ToolTipShowAlways; }
            set
            {
                m_ToolTipShowAlways = value;
                EvtaVio.CLorvarenApi.AjcTchSetTipShowAlways(m_hCtrl, m_ToolTipShowAlways);
                for (int i = 0; i < m_TipFilter.Length; i++)
                {
                    EvtaVio.CLorvarenApi.AjcTchSetChkBoxTipShowAlways(m_hCtrl, i, m_ToolTipShowAlways);
                }
            }
        }


        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Tool tip text of this control")]
        public string ToolTipText
        {
            get
            {
                string buf = "";
                if (this.DesignMode)
                {
                    buf = m_TipText;
                }
                else
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder(2048);
                    EvtaVio.CLorvarenApi.AjcTchGetTipTextForMSIL(m_hCtrl, sb, sb.Capacity);
                    buf = sb.ToString();
                }
                return (buf);
            }
            set
            {
                if (this.DesignMode)
                {
                    m_TipText = value;
                    return;
                }
                System.Text.StringBuilder sb = new System.Text.StringBuilder(2048);
                EvtaVio.CLorvarenApi.AjcTchGetTipTextForMSIL(m_hCtrl, sb, sb.Capacity);
                if (value != sb.ToString())
                {
                    EvtaVio.CLorvarenApi.AjcTchSetTipTextForMSIL(m_hCtrl, value);
                    EvtaVio.CLorvarenApi.AjcTchSetTipShowAlways(m_hCtrl, m_ToolTipShowAlways);
                }
            }

        }
        private void SetToolTipFilter(string s, int ix)
        {
            if (this.DesignMode)
            {
                m_TipFilter[ix] = s;
                return;
            }
            if (s != GetToolTipFilter(ix))
            {
                EvtaVio.CLorvarenApi.AjcTchSetChkBoxTipTextForMSIL(m_hCtrl, ix, s);
                EvtaVio.CLorvarenApi.AjcTchSetChkBoxTipShowAlways(m_hCtrl, ix, m_ToolTipShowAlways);
            }
        }
        private string GetToolTipFilter(int ix)
        {
            string buf = "";
            if (this.DesignMode)
            {
                buf = (m_TipFilter[ix]);
            }
            else
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(2048);
                EvtaVio.CLorvarenApi.AjcTchGetChkBoxTipTextForMSIL(m_hCtrl, ix, sb, sb.Capacity);
                buf = sb.ToString();
            }
            return (buf);
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Tool tip text of filter check-box 0")]
        public string ToolTipFilter0
        {
            get { return GetToolTipFilter(0); }
            set { SetToolTipFilter(value, 0); }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Tool tip text of filter check-box 1")]
        public string ToolTipFilter1
        {
            get { return (GetToolTipFilter(1)); }
            set { SetToolTipFilter(value, 1); }
        }


        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Tool tip text of filter check-box 2")]
        public string ToolTipFilter2
        {
            get { return (GetToolTipFilter(2)); }
            set { SetToolTipFilter(value, 2); }
        }


        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Tool tip text of filter check-box 3")]
        public string ToolTipFilter3
        {
            get { return (GetToolTipFilter(3)); }
            set { SetToolTipFilter(value, 3); }
        }


        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Tool tip text of filter check-box 4")]
        public string ToolTipFilter4
        {
            get { return (GetToolTipFilter(4)); }
            set { SetToolTipFilter(value, 4); }
        }


        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Tool tip text of filter check-box 5")]
        public string ToolTipFilter5
        {
            get { return (GetToolTipFilter(5)); }
            set { SetToolTipFilter(value, 5); }
        }


        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Tool tip text of filter check-box 6")]
        public string ToolTipFilter6
        {
            get { return (GetToolTipFilter(6)); }
            set { SetToolTipFilter(value, 6); }
        }


        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Tool tip text of filter check-box 7")]
        public string ToolTipFilter7
        {
            get { return (GetToolTipFilter(7)); }
            set { SetToolTipFilter(value, 7); }
        }


        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Kind of interpolation view")]
        public ETchIpKind IpKnd
        {
            get { return (ETchIpKind)(EvtaVio.CLorvarenApi.AjcTchGetProp_IpKnd(m_hCtrl)); }
            set { EvtaVio.CLorvarenApi.AjcTchSetProp_IpKnd(m_hCtrl, ((int)(value))); }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Number of interpolation data")]
        public int IpNum
        {
            get { return (EvtaVio.CLorvarenApi.AjcTchGetProp_IpNum(m_hCtrl)); }
            set { EvtaVio.CLorvarenApi.AjcTchSetProp_IpNum(m_hCtrl, value); }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Width of interpolation")]
        public int IpWidth
        {
            get { return (EvtaVio.CLorvarenApi.AjcTchGetProp_IpWidth(m_hCtrl)); }
            set { EvtaVio.CLorvarenApi.AjcTchSetProp_IpWidth(m_hCtrl, value); }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Enable the 'Display drawing time information' in popup-menu")]
        public bool EnableMesDraw
        {
            get { return m_EnableMesDraw; }
            set
            {
                m_EnableMesDraw = value;
                EvtaVio.CLorvarenApi.AjcTchEnableMesDraw(m_hCtrl, value);
            }
        }

        [System.ComponentModel.Category("LorvarenTimeChart"), System.ComponentModel.Description("Title text. It is displayed in the upper right corner of the control.")]
        public string TitleText
        {
            get { return m_TitleText; }
            set
            {
                m_TitleText = value;
                SetTitleText(m_TitleText);
            }
        }

        public void Stop()
        {
            EvtaVio.CLorvarenApi.AjcTchStop(m_hCtrl);
        }
        public void Start()
        {
            EvtaVio.CLorvarenApi.AjcTchStart(m_hCtrl);
        }
        public void PutData(double d1)
        {
            EvtaVio.CLorvarenApi.AjcTchPutData1(m_hCtrl, d1);
        }
        public void PutData(double d1, double d2)
        {
            EvtaVio.CLorvarenApi.AjcTchPutData2(m_hCtrl, d1, d2);
        }
        public void PutData(double d1, double d2, double d3)
        {
            EvtaVio.CLorvarenApi.AjcTchPutData3(m_hCtrl, d1, d2, d3);
        }
        public void PutData(double d1, double d2, double d3, double d4)
        {
            EvtaVio.CLorvarenApi.AjcTchPutData4(m_hCtrl, d1, d2, d3, d4);
        }
        public void PutData(double d1, double d2, double d3, double d4, double d5)
        {
            EvtaVio.CLorvarenApi.AjcTchPutData5(m_hCtrl, d1, d2, d3, d4, d5);
        }
        public void PutData(double d1, double d2, double d3, double d4, double d5, double d6)
        {
            EvtaVio.CLorvarenApi.AjcTchPutData6(m_hCtrl, d1, d2, d3, d4, d5, d6);
        }
        public void PutData(double d1, double d2, double d3, double d4, double d5, double d6, double d7)
        {
            EvtaVio.CLorvarenApi.AjcTchPutData7(m_hCtrl, d1, d2, d3, d4, d5, d6, d7);
        }
        public void PutData(double d1, double d2, double d3, double d4, double d5, double d6, double d7, double d8)
        {
            EvtaVio.CLorvarenApi.AjcTchPutData8(m_hCtrl, d1, d2, d3, d4, d5, d6, d7, d8);
        }

        public void SetItemOffset(int ix, double offset)
        {
            EvtaVio.CLorvarenApi.AjcTchSetProp_ofs(m_hCtrl, ix, offset);
        }
        public double GetItemOffset(int ix)
        {
            return (EvtaVio.CLorvarenApi.AjcTchGetProp_ofs(m_hCtrl, ix));
        }

        public void SetItemColor(int ix, System.Drawing.Color color)
        {
            int r = color.R;
            int g = color.G;
            int b = color.B;
            EvtaVio.CLorvarenApi.AjcTchSetProp_rgb(m_hCtrl, ix, (r) | (g << 8) | (b << 16));
        }
        public System.Drawing.Color GetItemColor(int ix)
        {
            int rgb = EvtaVio.CLorvarenApi.AjcTchGetProp_rgb(m_hCtrl, ix);
            System.Drawing.Color color = System.Drawing.Color.FromArgb((rgb & 255), ((rgb >> 8) & 255), ((rgb >> 16) & 255));
            return (color);
        }

        public void AdjustRange()
        {
            EvtaVio.CLorvarenApi.AjcTchAdjustRange(m_hCtrl);
        }

        public void SetScrollPos(int pos)
        {
            EvtaVio.CLorvarenApi.AjcTchSetScrollPos(m_hCtrl, pos);
        }
        public int GetGcrollPos()
        {
            return (EvtaVio.CLorvarenApi.AjcTchGetScrollPos(m_hCtrl));
        }

        public void SetFilter(int ix, bool fEnable)
        {
            EvtaVio.CLorvarenApi.AjcTchSetFilter(m_hCtrl, ix, fEnable);
        }
        public bool GetFilter(int ix)
        {
            return (EvtaVio.CLorvarenApi.AjcTchGetFilter(m_hCtrl, ix));
        }

        public void SetHoriLineStyle(int ix, System.Drawing.Color color, int width, ETchLineStyle style)
        {
            int r = color.R;
            int g = color.G;
            int b = color.B;
            EvtaVio.CLorvarenApi.AjcTchSetHLineAtt(m_hCtrl, ix, (r) | (g << 8) | (b << 16), width, style);
        }
        public void SetHoriLinePos(int ix, double pos)
        {
            EvtaVio.CLorvarenApi.AjcTchSetHLinePos(m_hCtrl, ix, pos);

        }
        public void EnableHoriLine(int ix, bool fEnable)
        {
            EvtaVio.CLorvarenApi.AjcTchEnableHLine(m_hCtrl, ix, fEnable);
        }
        public void SetVertLine(System.Drawing.Color color, int width, ETchLineStyle style)
        {
            int r = color.R;
            int g = color.G;
            int b = color.B;
            EvtaVio.CLorvarenApi.AjcTchSetVLine(m_hCtrl, (r) | (g << 8) | (b << 16), width, style);

        }
        public void EnableVertLine(bool fEnable)
        {
            EvtaVio.CLorvarenApi.AjcTchEnableVLine(m_hCtrl, fEnable);
        }

        public string GetDroppedFile()
        {
            return (EvtaVio.CLorvarenApi.AjcTchGetDroppedFile(m_hCtrl));
        }

        public string GetDroppedDir()
        {
            return (EvtaVio.CLorvarenApi.AjcTchGetDroppedDir(m_hCtrl));
        }

        public void SetTitleText(string TitleText)
        {
            m_TitleText = TitleText;
            EvtaVio.CLorvarenApi.AjcTchSetTitleText(m_hCtrl, TitleText, System.Drawing.Color.Empty, System.Drawing.Color.Empty, null);
        }

        public void SetTitleText(string TitleText, System.Drawing.Color TextColor)
        {
            m_TitleText = TitleText;
            EvtaVio.CLorvarenApi.AjcTchSetTitleText(m_hCtrl, TitleText, TextColor, System.Drawing.Color.Empty, null);
        }
        public void SetTitleText(string TitleText, System.Drawing.Color TextColor, System.Drawing.Color BackColor)
        {
            m_TitleText = TitleText;
            EvtaVio.CLorvarenApi.AjcTchSetTitleText(m_hCtrl, TitleText, TextColor, BackColor, null);
        }

        public void SetTitleText(string TitleText, System.Drawing.Color TextColor, System.Drawing.Color BackColor, System.Drawing.Font TextFont)
        {
            m_TitleText = TitleText;
            EvtaVio.CLorvarenApi.AjcTchSetTitleText(m_hCtrl, TitleText, TextColor, BackColor, TextFont);
        }

        public void SavePermInfoToProfile()
        {
            EvtaVio.CLorvarenApi.AjcTchSavePermInfo(m_hCtrl);
        }
        public void LoadPermInfoFromProfile(string section)
        {
            EvtaVio.CLorvarenApi.AjcTchLoadPermInfo(m_hCtrl, section, this.Name);
        }

        public void SaveToProfile(string section)
        {
            EvtaVio.CLorvarenApi.AjcTchSavePropEx(m_hCtrl, section);
        }

        public void LoadFromProfile(string section)
        {
            EvtaVio.CLorvarenApi.AjcTchLoadPropEx(m_hCtrl, section, IntPtr.Zero);
        }

        // trendのスクロールを一時停止する
        // 実行中 : fPause = false
        // 停止中 : fPause = true
        public void Pause(bool fPause)
        {
            EvtaVio.CLorvarenApi.AjcTchPause(m_hCtrl, fPause);
        }

        public void MesPeriShow(bool fShow)
        {
            EvtaVio.CLorvarenApi.AjcTchMesPeriShow(m_hCtrl, fShow);
        }

        public void MesPeriReset()
        {
            EvtaVio.CLorvarenApi.AjcTchMesPeriReset(m_hCtrl);
        }


        // 戻り値　-1でエラー　成功すると 0～の値が消去時に必要となる
        public int TextOut(int x, int y, string text)
        {
            return (EvtaVio.CLorvarenApi.AjcTchTextOutW(m_hCtrl, x, y, text));
        }

        // テキストの消去(TextOutで得られた戻り値渡してやることで特定の文字列のみ消去可能) マイナス値を渡すと全消去
        // 成功すると true
        public bool PurgeText(int key)
        {
            return (EvtaVio.CLorvarenApi.AjcTchClearText(m_hCtrl, key));
        }

        public bool PurgeText()
        {
            return (EvtaVio.CLorvarenApi.AjcTchClearAllText(m_hCtrl));
        }

        // プロット　線のみ消去
        public void PurgePlot()
        {
            EvtaVio.CLorvarenApi.AjcTchPurge(m_hCtrl);
        }

        // 線　文字すべて消去
        public void Purge()
        {
            EvtaVio.CLorvarenApi.AjcTchPurge(m_hCtrl);
            EvtaVio.CLorvarenApi.AjcTchClearAllText(m_hCtrl);
        }

        private void GenDummyData()
        {
            if (this.DesignMode)
            {
                Purge();
                if (m_ShowDummyData)
                {
                    double x;

                    double low = Math.Min(RangeLow, RangeHigh);
                    double high = Math.Max(RangeLow, RangeHigh);
                    double center = (high + low) / 2;
                    double span = (high - low) / 2;

                    span *= 0.8;

                    int n = this.Width * this.AverageNumber;
                    for (x = 0; n > 0; x += 2.0, n--)
                    {
                        double y1 = center + Math.Sin((x + 0.0) * 3.14159 / 180) * span;
                        double y2 = center + Math.Sin((x + 20.0) * 3.14159 / 180) * span;
                        double y3 = center + Math.Sin((x + 40.0) * 3.14159 / 180) * span;
                        double y4 = center + Math.Sin((x + 60.0) * 3.14159 / 180) * span;
                        double y5 = center + Math.Sin((x + 80.0) * 3.14159 / 180) * span;
                        double y6 = center + Math.Sin((x + 100.0) * 3.14159 / 180) * span;
                        double y7 = center + Math.Sin((x + 120.0) * 3.14159 / 180) * span;
                        double y8 = center + Math.Sin((x + 140.0) * 3.14159 / 180) * span;
                        PutData(y1, y2, y3, y4, y5, y6, y7, y8);
                    }
                }
            }
        }

        private void cbTchRangeChanged(double low, double high)
        {
            TchArgRangeChanged ev = new TchArgRangeChanged();
            ev.low = low;
            ev.high = high;
            if (OnRangeChanged != null) { OnRangeChanged(this, ev); }
        }

        private void cbTchNtcScrollPos(int pos)
        {
            TchArgNtcScrollPos ev = new TchArgNtcScrollPos();
            ev.pos = pos;
            if (OnNtcScrollPos != null) { OnNtcScrollPos(this, ev); }
        }

        private void cbTchFileDrop(int n)
        {
            TchArgFileDrop ev = new TchArgFileDrop();
            ev.n = n;
            if (OnFileDrop != null) { OnFileDrop(this, ev); }
        }

        private void cbTchDirDrop(int n)
        {
            TchArgDirDrop ev = new TchArgDirDrop();
            ev.n = n;
            if (OnDirDrop != null) { OnDirDrop(this, ev); }
        }

        private void cbTchRClick(int x, int y, bool shift, bool ctrl)
        {
            TchArgRClick ev = new TchArgRClick();
            ev.x = x;
            ev.y = y;
            ev.shift = shift;
            ev.ctrl = ctrl;
            if (OnRClick != null) { OnRClick(this, ev); }
        }

        private void CLorvarenTimeChart_Enter(object sender, EventArgs e)
        {
            EvtaVio.CLorvarenApi.WinSetFocus(m_hCtrl);
        }

    }
}
