/*
 * Wraps a native sphere-data generator handle as a designer component. The handle is created and
 * loaded with its defaults during construction. Each property reads the generator's whole
 * parameter struct, changes one field and writes the struct back, so the native side stays the
 * source of the values. Calc asks the generator for one 3D point using those parameters. The
 * handle is deleted when the component raises its Disposed event.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace CLorvarenCustCtrl
{
    [ToolboxBitmap(typeof(CLorvarenSphereData), "CLorvaren3SphereData.bmp")]
    public class CLorvarenSphereData : System.ComponentModel.Component 
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Native generator handle from AjcSpdCreate; reset to zero once deleted.
        /// </summary>
        private System.IntPtr m_hSpd;
        /// <summary>
        /// Scratch copy of the generator parameters, refreshed from the native side before every
        /// property read or write, so it can go stale between calls.
        /// </summary>
        private AJCSPD_PARAM m_param;

        /// <summary>
        /// Only the designer container is released here; the native handle is freed by
        /// OnUnloadMyControl, which runs when base.Dispose raises Disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
               components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        public CLorvarenSphereData()
        {
            this.InitializeComponent();

            this.InitOnConstruct();
        }
        /// <summary>
        /// Adding the component to the container lets the container dispose it, which also deletes
        /// the native handle.
        /// </summary>
        public CLorvarenSphereData(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
            this.InitOnConstruct();
        }
        private void InitOnConstruct()
        {
            // Library initialization runs before the first native call on this instance.
            EvtaVio.CLorvarenInit.Init();
            m_hSpd = EvtaVio.CLorvarenApi.AjcSpdCreate(0);
            // Loads the new generator's parameters into m_param, so the cache starts out matching
            // the native side.
            EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
            // Ties the native handle's lifetime to the component's Disposed event.
            this.Disposed += new EventHandler(this.OnUnloadMyControl);
        }
        /// <summary>
        /// Setting the handle to zero after deleting it means a second Disposed event deletes
        /// nothing.
        /// </summary>
        void OnUnloadMyControl(object sender,EventArgs e)
        {
            // A zero handle means no generator was created or it was already deleted, so there is
            // nothing to delete.
            if (m_hSpd != (IntPtr)0)
            {
                EvtaVio.CLorvarenApi.AjcSpdDelete(m_hSpd);
                m_hSpd = (IntPtr)0;
            }
        }
        [CategoryAttribute("LorvarenSphereData")]
        [DescriptionAttribute("Center position x")]
       
        public double cent_x
        {
            set
            {
                // Reading first keeps other fields current, for example ones changed through
                // SetParam, so writing the struct back does not undo them.
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                m_param.cent_x = value;
                EvtaVio.CLorvarenApi.AjcSpdSetParam(m_hSpd, ref m_param);
            }
            get
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                return m_param.cent_x;
            }
        }
        [CategoryAttribute("LorvarenSphereData")]
        [DescriptionAttribute("Center position y")]
        public double cent_y
        {
            set
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                m_param.cent_y = value;
                EvtaVio.CLorvarenApi.AjcSpdSetParam(m_hSpd, ref m_param);
            }
            get
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                return m_param.cent_y;
            }
        }
        [CategoryAttribute("LorvarenSphereData")]
        [DescriptionAttribute("Center position y")]
        public double cent_z
        {
            set
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                m_param.cent_z = value;
                EvtaVio.CLorvarenApi.AjcSpdSetParam(m_hSpd, ref m_param);
            }
            get
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                return m_param.cent_z;
            }
        }
        [CategoryAttribute("AjrsphereData")]
        [DescriptionAttribute("Sphere radius")]
        public double radius
        {
            set
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                m_param.radius = value;
                EvtaVio.CLorvarenApi.AjcSpdSetParam(m_hSpd, ref m_param);
            }
            get
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                return m_param.radius;
            }
        }
        /// <summary>
        /// This property is stored in the struct's noise field rather than under its own name.
        /// </summary>
        [CategoryAttribute("AjrsphereData")]
        [DescriptionAttribute("Sphere radius error range")]
        public double error_range
        {
            set
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                m_param.noise = value;
                EvtaVio.CLorvarenApi.AjcSpdSetParam(m_hSpd, ref m_param);
            }
            get
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                return m_param.noise;
            }
        }
        /// <summary>
        /// Maps to the xrot field; rot_y follows the same pattern with yrot.
        /// </summary>
        [CategoryAttribute("AjrsphereData")]
        [DescriptionAttribute("X-axis rotation angle of rotation axis")]
        public double rot_x
        {
            set
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                m_param.xrot = value;
                EvtaVio.CLorvarenApi.AjcSpdSetParam(m_hSpd, ref m_param);
            }
            get
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                return m_param.xrot;
            }
        }
        [CategoryAttribute("AjrsphereData")]
        [DescriptionAttribute("Y-axis rotation angle of rotation axis")]
        public double rot_y
        {
            set
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                m_param.yrot = value;
                EvtaVio.CLorvarenApi.AjcSpdSetParam(m_hSpd, ref m_param);
            }
            get
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                return m_param.yrot;
            }
        }
        /// <summary>
        /// Stored as pitch; the designer describes it as the angular velocity of the plot points.
        /// </summary>
        [CategoryAttribute("AjrsphereData")]
        [DescriptionAttribute("Angular velocity of plot points")]
        public double pitch
        {
            set
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                m_param.pitch = value;
                EvtaVio.CLorvarenApi.AjcSpdSetParam(m_hSpd, ref m_param);
            }
            get
            {
                EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref m_param);
                return m_param.pitch;
            }
        }
        /// <summary>
        /// Replaces every generator parameter in one call, and the ref points at this method's own
        /// copy of the struct. m_param is not updated here, but every property access reads the
        /// parameters again first.
        /// </summary>
        public void SetParam(AJCSPD_PARAM param)
        {
            EvtaVio.CLorvarenApi.AjcSpdSetParam(m_hSpd, ref param);
        }
        /// <summary>
        /// Uses a fresh struct instead of m_param, so the caller gets its own copy of the current
        /// native values.
        /// </summary>
        public AJCSPD_PARAM GetParam()
        {
            AJCSPD_PARAM param = new AJCSPD_PARAM();
            EvtaVio.CLorvarenApi.AjcSpdGetParam(m_hSpd, ref param);
            return param;
        }
        /// <summary>
        /// Each call returns one point from the generator, filled through ref into the x, y and z
        /// fields of a new vector.
        /// </summary>
        public AJC3DVEC Calc()
        {
            AJC3DVEC point = new AJC3DVEC();
            EvtaVio.CLorvarenApi.AjcSpdCalc(m_hSpd, ref point.x, ref point.y, ref point.z);
            return point;
        }
    }
}
