/*
 * Wraps a native graph component, reached through EvtaVio.CLorvarenApi, in a WinForms UserControl
 * that plots points and draws shapes and text in either 2D or 3D. The constructor initialises the
 * library, keeps four callback delegates in fields and creates the native control on this
 * control's window handle; nearly every property and method then forwards through the returned
 * handle m_hCtrl. The m_2DMode flag picks between the native 2D and 3D call families, and many
 * mode-specific methods throw InvalidOperationException when called in the other mode. At design
 * time, geometry setters call GenDummyData to redraw a ring of sample points, and tooltip texts
 * are held in fields instead of the native control. Native callbacks for file drop, directory
 * drop, right click and plot-point click are turned into argument objects and raised as the four
 * public events.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using EvtaVio;

namespace CLorvarenCustCtrl
{
	[ToolboxBitmapAttribute(typeof(CLorvaren3DGraphic), "CLorvaren3dGraphic.bmp")]

	public class CLorvaren3DGraphic : System.Windows.Forms.UserControl
	{
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Occurs when dropping files.")]
		public event G3dEvtFileDrop OnFileDrop;

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Occurs when dropping directories.")]
		public event G3dEvtDirDrop OnDirDrop;

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Occurs when Shift/Ctrl + right-clicked.")]
		public event G3dEvtRClick OnRClick;

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Occurs when you click on a plot point.")]
		public event G3dEvtPltLst OnPltLst;



		/// <summary>
		/// Held in fields so the delegates stay reachable for the life of the control; a delegate
		/// handed to native code and referenced only by a local could be garbage-collected while
		/// the native side can still call it.
		/// </summary>
		G3dCbkFileDrop m_G3dCbkFileDrop;
		G3dCbkDirDrop m_G3dCbkDirDrop;
		G3dCbkRClick m_G3dCbkRClick;
		G3dCbkPltLst m_G3dCbkPltLst;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Chooses the native call family for drawing, range and plane methods. It is written
		/// through Mode2D and by the _DimMode setter; the native control is only told about it by
		/// Set2dMode calls made elsewhere.
		/// </summary>
		private bool	m_2DMode = false;
		private bool	m_EnableMesDraw = false;
		private bool	m_EnablePopupMenu = true;
		/// <summary>
		/// Gate checked by GenDummyData; when false the generator still purges, so the design
		/// surface ends up empty.
		/// </summary>
		private bool	m_ShowDummyData = true;
		private string	m_TitleText = "";
		private bool	m_ToolTipShowAlways = true;
		private string	m_TipText = "";
		/// <summary>
		/// Design-time storage for the sixteen filter check-box tooltips, indexed 0 to 15 by
		/// ToolTipFilter00 to ToolTipFilter15. Elements start as null, and its Length also drives
		/// the loop in ToolTipShowAlways.
		/// </summary>
		private string[]	m_TipFilter = new string[16];

		private EAJCPLANEAXIS	m_PlaneHoriAxis = EAJCPLANEAXIS.PLANE_X;
		private EAJCPLANEAXIS	m_PlaneVertAxis = EAJCPLANEAXIS.PLANE_Y;

		/// <summary>
		/// Native control handle returned by AjcG3dCreateForMSIL. It is passed as the first
		/// argument of almost every native call below, so those calls depend on the constructor
		/// having completed.
		/// </summary>
		private IntPtr	m_hCtrl = IntPtr.Zero;

		/// <summary>
		/// Text-output font reported by FontTxo. Only its setter pushes a font to the native side,
		/// so this initial value is stored here but never sent there.
		/// </summary>
		private Font	m_TxoFont = new Font("MS UI Gothic", 9.0f);


		/// <summary>
		/// Order matters here: the designer setup runs first, the library Init must precede every
		/// other native call, and the delegates must exist before they are passed to the create
		/// call. Reading this.Handle forces the window handle to be created, so the native control
		/// gets a real parent window.
		/// </summary>
		public CLorvaren3DGraphic()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

		// Initialization of AJA
			EvtaVio.CLorvarenInit.Init();	// Initialization always to the first

		// Callback function registration(4 types)
			m_G3dCbkFileDrop = new G3dCbkFileDrop( cbG3dFileDrop );
			m_G3dCbkDirDrop = new G3dCbkDirDrop( cbG3dDirDrop );
			m_G3dCbkRClick = new G3dCbkRClick( cbG3dRClick );
			m_G3dCbkPltLst = new G3dCbkPltLst( cbG3dPltLst );

		// Initial creation

			m_hCtrl = EvtaVio.CLorvarenApi.AjcG3dCreateForMSIL(this.Handle,
												 m_G3dCbkFileDrop,
												 m_G3dCbkDirDrop,
												 m_G3dCbkRClick,
												 m_G3dCbkPltLst);

		}
		
		/// <summary>
		/// One-shot flag so the mode-dependent setup in the resize handler runs on the first resize
		/// only.
		/// </summary>
		private bool m_fFirst = true;

		private void CLorvaren3DGraphic_Load(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// On every resize the new pixel size is forwarded to the native control. On the first
		/// resize, design mode draws the dummy ring, while at run time a 2D control is switched
		/// into 2D mode. Doing this here instead of in the constructor means the check sees
		/// whatever Mode2D was set to before that first resize.
		/// </summary>
		private void CLorvaren3DGraphic_Resize(object sender, System.EventArgs e)
		{
			int width	= this.Size.Width;
			int height	= this.Size.Height;

			EvtaVio.CLorvarenApi.AjcG3dSetProp_WndSize(m_hCtrl, width, height);

			if( m_fFirst )
			{
				m_fFirst = false;

				if( DesignMode )
				{
					GenDummyData();
				}
				else
				{
					if( m_2DMode )
						EvtaVio.CLorvarenApi.AjcG3dSetProp_Set2dMode(m_hCtrl);
				}
			}
		}
		
		/// <summary>
		/// Backing value for the Font override. It is a separate instance from m_TxoFont, so
		/// changing FontTxo never affects it.
		/// </summary>
		private Font vfontInit = new Font("MS UI Gothic", 9.0f);

		/// <summary>
		/// Font is hidden from the property grid and frozen: the getter always returns vfontInit,
		/// and the setter ignores the incoming value and writes vfontInit into base.Font instead.
		/// </summary>
		[Browsable(false)]
		public override Font Font{
			get{
				return vfontInit;
			}
			set{
				base.Font = vfontInit;
			}
		}

		/// <summary>
		/// Unlike most properties, the getter returns the cached font and does not query the native
		/// side.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Font when TextOut()")]
		[Editor(typeof(FontTxoEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public Font FontTxo{
			get{
				return m_TxoFont;
			}
			set{
				m_TxoFont = value;
				// ToHfont creates a GDI font handle from the managed Font, and the native
				// text-output calls take that handle.
				EvtaVio.CLorvarenApi.AjcG3dSetTextFont(m_hCtrl, value.ToHfont());		// Convert to HFONT
			}
		}

		/// <summary>
		/// Never changed by the code shown, so AllowDrop always reads false.
		/// </summary>
		private	bool	AllowDropInit = false;

		/// <summary>
		/// Keeps WinForms drag-and-drop off: the setter ignores value and writes false into the
		/// base property. Dropped files and folders reach this control through the native drop
		/// callbacks instead, which AcceptFiles switches on and off.
		/// </summary>
		[Browsable(false)]
		public override bool AllowDrop{
			get{
				return AllowDropInit;
			}
			set{
				base.AllowDrop = AllowDropInit;
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Enable / Disable the control")]
		public bool Enabled{
			get{
				return base.Enabled;
			}
			// Enabled hides the base property, and the base setter would see no change when the value
			// already matches. Flipping it to the opposite first makes the final assignment always
			// a real change.
			set{
				// Work around in order to set Enabled property because of overridded Enabled property
				if(base.Enabled==value)
					base.Enabled=!value;
				base.Enabled=value;

				// Passes the managed window handle rather than m_hCtrl, so the enable state is
				// applied to the controls inside this control's window.
				EvtaVio.CLorvarenApi.AjcEnableCtrlsInWnd( this.Handle, value );
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Dummy data is shown at designing")]
		public bool ShowDummyData{
			get{
				return m_ShowDummyData;
			}
			// At design time the ring is regenerated; because GenDummyData purges first, setting
			// false clears it.
			set{
				m_ShowDummyData = value;
				
				if( DesignMode )
				{
					GenDummyData();
				}
			}
		}

		/// <summary>
		/// Mode switch that only acts at design time; at run time the setter ignores the value. It
		/// re-initialises the native control with a box built from the current centre and radius,
		/// for example CenterX 0 and RadiusX 100 give an X range of -100 to 100.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("2D / 3D mode selection(This property can be set only at designing)")]
		public EDIMMODE	_DimMode{
			get{
				if( m_2DMode )
					return EDIMMODE.Dim2D;
				else
					return EDIMMODE.Dim3D;
			}
			set{
				if( DesignMode )
				{
					if( value == EDIMMODE.Dim2D )
					{
						double xc = CenterX;
						double yc = CenterY;
						double zc = CenterZ;
						double xr = RadiusX;
						double yr = RadiusY;
						double zr = RadiusZ;

						// The view ratio is set before the 2D init call, and Mode2D is set after
						// it but before GenDummyData. The dummy points are therefore drawn with
						// the 2D 0.8 scale and with z fixed at 0.
						ViewVolumeRatio = 1.0;
						EvtaVio.CLorvarenApi.AjcG2dInit(m_hCtrl, xc-xr, yc-yr, xc+xr, yc+yr, 58368);

						Mode2D = true;
						GenDummyData();
					}
					else
					if( value == EDIMMODE.Dim3D )
					{
						double xc = CenterX;
						double yc = CenterY;
						double zc = CenterZ;
						double xr = RadiusX;
						double yr = RadiusY;
						double zr = RadiusZ;

						// The 3D branch mirrors the 2D one: it uses a 0.7 ratio and a full X/Y/Z
						// box, so centre 0 and radius 100 on every axis give -100 to 100 on all
						// three axes.
						ViewVolumeRatio = 0.7;
						EvtaVio.CLorvarenApi.AjcG3dInit(m_hCtrl, xc-xr, yc-yr, zc-zr, xc+xr, yc+yr, zc+zr, 28687);

						Mode2D = false;
						GenDummyData();
					}
				}
			}
		}

		/// <summary>
		/// Hidden, plain flag access with no native call. Setting it changes how later methods
		/// dispatch, but it does not switch the native control by itself; the first resize or a
		/// centre setter does that.
		/// </summary>
		[Category("Lorvaren3D-Graphic"), Browsable(false)]
		public bool Mode2D{
			set{
				m_2DMode = value;
			}
			get{
				return m_2DMode;
			}
		}

		/// <summary>
		/// This and the other style flags below pass straight through to native style bits. Each
		/// getter reads the native state back, so the value always reflects what the native control
		/// currently holds.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Section scale display (Specifies a display-surface by 'ShowScale - XY / XZ / YZ' )")]
		public bool ShowRectScale{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_RECTSCALE(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_RECTSCALE(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("X axis scale value display")]
		public bool ShowScaleValueX{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_SCALEVALUE_X(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_SCALEVALUE_X(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Y axis scale value display")]
		public bool ShowScaleValueY{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_SCALEVALUE_Y(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_SCALEVALUE_Y(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Y axis scale value display")]
		public bool ShowScaleValueZ{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_SCALEVALUE_Z(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_SCALEVALUE_Z(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("concentric circle scale display (Specifies a display-surface by 'ShowScale - XY / XZ / YZ' )")]
		public bool ShowEllipseScale{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_ELPSSCALE(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_ELPSSCALE(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Scale value display on XY plane")]
		public bool ShowScaleXY{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_SCALE_XY(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_SCALE_XY(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Scale value display on XZ plane")]
		public bool ShowScaleXZ{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_SCALE_XZ(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_SCALE_XZ(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Scale value display on YZ plane")]
		public bool ShowScaleYZ{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_SCALE_YZ(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_SCALE_YZ(m_hCtrl);
			}
		}

		/// <summary>
		/// The native style bit is negative (NODEPTHCTRL), so the value is inverted in both
		/// directions and true means depth is on. ShowBorder, ShowFilter and EnableAngle below use
		/// the same inversion. At design time the dummy ring is redrawn so the change shows up.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Enable depth expression")]
		public bool EnableDepthControl{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_NODEPTHCTRL(m_hCtrl, !value);

				if( DesignMode )
				{
					GenDummyData();	// Generate dummy data
				}
			}
			get{
				return !EvtaVio.CLorvarenApi.AjcG3dGetSty_NODEPTHCTRL(m_hCtrl);
			}
		}
	
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Outer frame display")]
		public bool ShowBorder{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_NOBORDER(m_hCtrl, !value);
			}
			get{
				return !EvtaVio.CLorvarenApi.AjcG3dGetSty_NOBORDER(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Filter check-box display")]
		public bool ShowFilter{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_NOFILTER(m_hCtrl, !value);
			}
			get{
				return !EvtaVio.CLorvarenApi.AjcG3dGetSty_NOFILTER(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Permission of viewpoint setting by drag operation")]
		public bool EnableAngle{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_NOANGLE(m_hCtrl, !value);
			}
			get{
				return !EvtaVio.CLorvarenApi.AjcG3dGetSty_NOANGLE(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Sphere scale display")]
		public bool ShowSphereScale{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_SPHERESCALE(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_SPHERESCALE(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("X axis display")]
		public bool ShowAxisX{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_SHOWAXIS_X(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_SHOWAXIS_X(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Y axis display")]
		public bool ShowAxisY{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_SHOWAXIS_Y(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_SHOWAXIS_Y(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Z axis display")]
		public bool ShowAxisZ{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetSty_SHOWAXIS_Z(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetSty_SHOWAXIS_Z(m_hCtrl);
			}
		}

		/// <summary>
		/// Rotation values pass through unchanged, with no range check or unit conversion on this
		/// side.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Rotation angle of X axis")]
		public double RotateX{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_Rot_x(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_Rot_x(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Rotation angle of Y axis")]
		public double RotateY{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_Rot_y(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_Rot_y(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Rotation angle of Z axis")]
		public double RotateZ{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_Rot_z(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_Rot_z(m_hCtrl);
			}
		}

		/// <summary>
		/// After each centre change, 2D mode is re-sent to the native control while m_2DMode is
		/// set. The Y and Z centre setters do the same, but the radius setters do not.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Center position of X axis")]
		public double CenterX{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_Cent_x(m_hCtrl, value);

				// Re-applies 2D mode after the native centre call, so a centre change does not
				// leave the native control out of step with m_2DMode.
				if( m_2DMode )
					EvtaVio.CLorvarenApi.AjcG3dSetProp_Set2dMode(m_hCtrl);

				if( DesignMode )
				{
					GenDummyData();	// Generate dummy data
				}
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_Cent_x(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Center position of Y axis")]
		public double CenterY{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_Cent_y(m_hCtrl, value);

				if( m_2DMode )
					EvtaVio.CLorvarenApi.AjcG3dSetProp_Set2dMode(m_hCtrl);

				if( DesignMode )
				{
					GenDummyData();	// Generate dummy data
				}
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_Cent_y(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Center position of Z axis")]
		public double CenterZ{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_Cent_z(m_hCtrl, value);

				if( m_2DMode )
					EvtaVio.CLorvarenApi.AjcG3dSetProp_Set2dMode(m_hCtrl);

				if( DesignMode )
				{
					GenDummyData();	// Generate dummy data
				}
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_Cent_z(m_hCtrl);
			}
		}

		/// <summary>
		/// Radius setters only forward the value and, at design time, redraw the ring. The largest
		/// of the three radii sets the ring size in GenDummyData.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Radius of X axis")]
		public double RadiusX{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_xr(m_hCtrl, value);

				if( DesignMode )
				{
					GenDummyData();	// Generate dummy data
				}
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_xr(m_hCtrl);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Radius of Y axis")]
		public double RadiusY{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_yr(m_hCtrl, value);

				if( DesignMode )
				{
					GenDummyData();	// Generate dummy data
				}
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_yr(m_hCtrl);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Radius of Z axis")]
		public double RadiusZ{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_zr(m_hCtrl, value);

				if( DesignMode )
				{
					GenDummyData();	// Generate dummy data
				}
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_zr(m_hCtrl);
			}
		}

		/// <summary>
		/// _DimMode sets this to 1.0 for 2D and 0.7 for 3D; any later assignment overrides that.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("view volume ratio")]
		public double ViewVolumeRatio{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_ratio(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_ratio(m_hCtrl);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Pixel size of plot data")]
		public int PlotSize{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_PlotSize(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_PlotSize(m_hCtrl);
			}
		}
		
		/// <summary>
		/// Separate size for the last plotted point, next to PlotSize for the others.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Pixel size of last plot data")]
		public int PlotSizeE{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_PlotSizeE(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_PlotSizeE(m_hCtrl);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Displays line among the plot data")]
		public bool PlotLine{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_fPlotLine(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_fPlotLine(m_hCtrl);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Keeps aspect ratio at 1")]
		public bool Aspect1{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_fAspect1(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_fAspect1(m_hCtrl);
			}
		}

		/// <summary>
		/// Controls whether the native control accepts dropped files and folders, which then arrive
		/// through cbG3dFileDrop and cbG3dDirDrop.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Allow derop the file/folder")]
		public bool AcceptFiles{
			set{
				EvtaVio.CLorvarenApi.AjcG3dSetProp_AcceptFiles(m_hCtrl, value);
			}
			get{
				return EvtaVio.CLorvarenApi.AjcG3dGetProp_AcceptFiles(m_hCtrl);
			}
		}

		/// <summary>
		/// The getter returns the cached field, so it only tracks changes made through this setter.
		/// EnableMesDraw and ToolTipShowAlways follow the same pattern.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Enable popup menu by right click")]
		public bool EnablePopupMenu{
			set{
				m_EnablePopupMenu = value;
				EvtaVio.CLorvarenApi.AjcG3dEnablePopupMenu(m_hCtrl, value);
			}
			get{
				return m_EnablePopupMenu;
			}
		}

		/// <summary>
		/// Applies the show-always setting to the control's own tooltip and to every filter
		/// check-box tooltip, indices 0 to 15, since m_TipFilter has sixteen slots.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tooltip display condition. If false is set, the tooltip will not be displayed when inactive.")]
		public bool ToolTipShowAlways{
			set{
				m_ToolTipShowAlways = value;
				EvtaVio.CLorvarenApi.AjcG3dSetTipShowAlways(m_hCtrl, m_ToolTipShowAlways);

				for( int ix = 0; ix < m_TipFilter.Length; ++ix )
					EvtaVio.CLorvarenApi.AjcG3dSetChkBoxTipShowAlways(m_hCtrl, ix, m_ToolTipShowAlways);
			}
			get{
				return m_ToolTipShowAlways;
			}
		}

		/// <summary>
		/// At design time the text lives only in m_TipText. At run time the current native text is
		/// read into a 2048-character buffer and the native call is made only when the new text
		/// differs. After a change the show-always flag is sent again.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of this control")]
		public string ToolTipText{
			set{
				if( DesignMode )
				{
					m_TipText = value;
				}
				else
				{
					StringBuilder	sb = new StringBuilder(2048);
					EvtaVio.CLorvarenApi.AjcG3dGetTipTextForMSIL(m_hCtrl, sb, sb.Capacity);

					if( value != sb.ToString() )
					{
						EvtaVio.CLorvarenApi.AjcG3dSetTipTextForMSIL(m_hCtrl, value);
						EvtaVio.CLorvarenApi.AjcG3dSetTipShowAlways(m_hCtrl, m_ToolTipShowAlways);
					}
				}
			}
			// The read side splits the same way: the field at design time, the native text (up to
			// the buffer capacity) at run time.
			get{
				string	ret = "";

				if( DesignMode )
				{
					ret = m_TipText;
				}
				else
				{
					StringBuilder	sb = new StringBuilder(2048);
					EvtaVio.CLorvarenApi.AjcG3dGetTipTextForMSIL(m_hCtrl, sb, sb.Capacity);
					ret = sb.ToString();
				}
				
				return ret;
			}
		}
	
		/// <summary>
		/// Same pattern as ToolTipText but per check-box index. At design time ix indexes
		/// m_TipFilter directly, so anything outside 0 to 15 throws IndexOutOfRangeException. At
		/// run time ix goes to the native side unchecked.
		/// </summary>
		void SetToolTipFilter(string s, int ix)
		{
			if( DesignMode )
			{
				m_TipFilter[ix] = s;
			}
			else
			{
				// Comparing first skips the native set call and the show-always refresh when the
				// text is unchanged.
				if( s != GetToolTipFilter(ix) )
				{
					EvtaVio.CLorvarenApi.AjcG3dSetChkBoxTipTextForMSIL(m_hCtrl, ix, s);
					EvtaVio.CLorvarenApi.AjcG3dSetChkBoxTipShowAlways(m_hCtrl, ix, m_ToolTipShowAlways);
				}
			}
		}
		
		/// <summary>
		/// At design time this returns the stored slot, which is null until that index has been
		/// set. At run time it returns the native text read into a 2048-character buffer.
		/// </summary>
		string GetToolTipFilter(int ix)
		{
			string	ret = "";

			if( DesignMode )
			{
				ret = m_TipFilter[ix];
			}
			else
			{
				StringBuilder	sb = new StringBuilder(2048);
				EvtaVio.CLorvarenApi.AjcG3dGetChkBoxTipTextForMSIL(m_hCtrl, ix, sb, sb.Capacity);
				ret = sb.ToString();
			}

			return ret;
		}

		/// <summary>
		/// Each of ToolTipFilter00 to ToolTipFilter15 is a fixed-index wrapper over
		/// SetToolTipFilter and GetToolTipFilter, so the property name number equals the check-box
		/// index.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 0")]
		public string ToolTipFilter00{
			set{
				SetToolTipFilter( value, 0 );
			}
			get{
				return GetToolTipFilter(0);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 1")]
		public string ToolTipFilter01{
			set{
				SetToolTipFilter( value, 1 );
			}
			get{
				return GetToolTipFilter(1);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 2")]
		public string ToolTipFilter02{
			set{
				SetToolTipFilter( value, 2 );
			}
			get{
				return GetToolTipFilter(2);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 3")]
		public string ToolTipFilter03{
			set{
				SetToolTipFilter( value, 3 );
			}
			get{
				return GetToolTipFilter(3);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 4")]
		public string ToolTipFilter04{
			set{
				SetToolTipFilter( value, 4 );
			}
			get{
				return GetToolTipFilter(4);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 5")]
		public string ToolTipFilter05{
			set{
				SetToolTipFilter( value, 5 );
			}
			get{
				return GetToolTipFilter(5);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 6")]
		public string ToolTipFilter06{
			set{
				SetToolTipFilter( value, 6 );
			}
			get{
				return GetToolTipFilter(6);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 7")]
		public string ToolTipFilter07{
			set{
				SetToolTipFilter( value, 7 );
			}
			get{
				return GetToolTipFilter(7);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 8")]
		public string ToolTipFilter08{
			set{
				SetToolTipFilter( value, 8 );
			}
			get{
				return GetToolTipFilter(8);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 9")]
		public string ToolTipFilter09{
			set{
				SetToolTipFilter( value, 9 );
			}
			get{
				return GetToolTipFilter(9);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 10")]
		public string ToolTipFilter10{
			set{
				SetToolTipFilter( value, 10 );
			}
			get{
				return GetToolTipFilter(10);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 11")]
		public string ToolTipFilter11{
			set{
				SetToolTipFilter( value, 11 );
			}
			get{
				return GetToolTipFilter(11);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 12")]
		public string ToolTipFilter12{
			set{
				SetToolTipFilter( value, 12 );
			}
			get{
				return GetToolTipFilter(12);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 13")]
		public string ToolTipFilter13{
			set{
				SetToolTipFilter( value, 13 );
			}
			get{
				return GetToolTipFilter(13);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 14")]
		public string ToolTipFilter14{
			set{
				SetToolTipFilter( value, 14 );
			}
			get{
				return GetToolTipFilter(14);
			}
		}
		
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Tool tip text of filter check-box 15")]
		public string ToolTipFilter15{
			set{
				SetToolTipFilter( value, 15 );
			}
			get{
				return GetToolTipFilter(15);
			}
		}

		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Enable the 'Display drawing time information' in popup-menu")]
		public bool EnableMesDraw{
			set{
				m_EnableMesDraw = value;
				EvtaVio.CLorvarenApi.AjcG3dEnableMesDraw(m_hCtrl, value);
			}
			get{
				return m_EnableMesDraw;
			}
		}
		
		/// <summary>
		/// The getter returns the cached text, which every SetTitleText overload also updates. The
		/// setter goes through the one-argument overload, so it sends Color.Empty for both colours
		/// and no font.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Title text. It is displayed in the upper right corner of the control.")]
		public string TitleText{
			set{
				m_TitleText = value;
				SetTitleText( m_TitleText );
			}
			get{
				return m_TitleText;
			}
		}

		/// <summary>
		/// The axis is always stored, but it only reaches the native control in 2D mode, where both
		/// stored axes are sent together. The boolean result of AjcG3dSetPlane is ignored here,
		/// whereas SetAnyPlane throws when it is false.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Type of horizontal axis in plane display.(ZP, ZM cannot be specified in 2D mode)")]
		public EAJCPLANEAXIS PlaneHoriAxis{
			set{
				m_PlaneHoriAxis = value;
				if( m_2DMode )
					EvtaVio.CLorvarenApi.AjcG3dSetPlane(m_hCtrl, (int)m_PlaneHoriAxis, (int)m_PlaneVertAxis);
			}
			get{
				return m_PlaneHoriAxis;
			}
		}

		/// <summary>
		/// Mirror of PlaneHoriAxis. Assigning both in 2D mode makes two native calls, and the first
		/// one pairs the new axis with the old other axis.
		/// </summary>
		[Category("Lorvaren3D-Graphic"),DescriptionAttribute("Type of vertical axis in plane display.(ZP, ZM cannot be specified in 2D mode)")]
		public EAJCPLANEAXIS PlaneVertAxis{
			set{
				m_PlaneVertAxis = value;
				if( m_2DMode )
					EvtaVio.CLorvarenApi.AjcG3dSetPlane(m_hCtrl, (int)m_PlaneHoriAxis, (int)m_PlaneVertAxis);
			}
			get{
				return m_PlaneVertAxis;
			}
		}

		//////////////////////////////////////////////////////////////////////////
		#region Function

		#region 1. Scaling/ Coodinate transformation 

		// Scaling
		public void PutData(int id, double x, double y, double z)
		{
			// The 3D-point overloads work in both modes. In 2D mode z is replaced by 0.0 but the
			// point still goes through the 3D plot call. The id selects the series; PurgePlot
			// clears ids 0 to 15.
			if( m_2DMode )
				EvtaVio.CLorvarenApi.AjcG3dPutPlotData(m_hCtrl, id, x, y, 0.0);
			else
				EvtaVio.CLorvarenApi.AjcG3dPutPlotData(m_hCtrl, id, x, y, z);
		}

		public void PutData(int id, AJC3DVEC v)
		{
			if( m_2DMode )
				EvtaVio.CLorvarenApi.AjcG3dPutPlotData(m_hCtrl, id, v.x, v.y, 0.0);
			else
				EvtaVio.CLorvarenApi.AjcG3dPutPlotData(m_hCtrl, id, v.x, v.y, v.z);
		}

		/// <summary>
		/// The 2D-point overloads, like the other 2D drawing overloads below, have no mode check
		/// and always use the native 2D call.
		/// </summary>
		public void PutData(int id, double x, double y)
		{
			EvtaVio.CLorvarenApi.AjcG2dPutPlotData(m_hCtrl, id, x, y);
		}

		public void PutData(int id, AJC2DVEC v)
		{
			EvtaVio.CLorvarenApi.AjcG2dPutPlotData(m_hCtrl, id, v.x, v.y);
		}
		
		// Range
		public void SetRange(double x1, double y1, double z1, double x2, double y2, double z2)
		{
			// The 3D-only methods throw InvalidOperationException in 2D mode before anything
			// reaches the native side, and the 2D range, centre and radius methods do the same in 3D mode.
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetRange(m_hCtrl, x1, y1, z1, x2, y2, z2);
		}
		
		/// <summary>
		/// Vector form of the 3D SetRange, with the same mode guard and the same components passed
		/// in the same order.
		/// </summary>
		public void SetRange(AJC3DVEC v1, AJC3DVEC v2)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetRange(m_hCtrl, v1.x, v1.y, v1.z, v2.x, v2.y, v2.z);
		}
		
		// Range 2D
		public void SetRange(double x1, double y1, double x2, double y2)
		{
			if( ! m_2DMode )
				throw new System.InvalidOperationException("2D mode only");

			EvtaVio.CLorvarenApi.AjcG2dSetRange(m_hCtrl, x1, y1, x2, y2);
		}

		public void SetRange(AJC2DVEC v1, AJC2DVEC v2)
		{
			if( ! m_2DMode )
				throw new System.InvalidOperationException("2D mode only");

			EvtaVio.CLorvarenApi.AjcG2dSetRange(m_hCtrl, v1.x, v1.y, v2.x, v2.y);
		}

		// Adjustment range automatically
		public void AdjustRange()
		{
			// Works in either mode by picking the matching native adjust call, so it needs no
			// guard.
			if( m_2DMode )
				EvtaVio.CLorvarenApi.AjcG2dAdjustRange(m_hCtrl);
			else
				EvtaVio.CLorvarenApi.AjcG3dAdjustRange(m_hCtrl);
		}
		
		// Center
		public void SetCenter(double xc, double yc, double zc)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetCenter(m_hCtrl, xc, yc, zc);
		}

		public void SetCenter(AJC3DVEC vc)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetCenter(m_hCtrl, vc.x, vc.y, vc.z);
		}
		
		// Center 2D
		public void SetCenter(double xc, double yc)
		{
			if( ! m_2DMode )
				throw new System.InvalidOperationException("2D mode only");

			EvtaVio.CLorvarenApi.AjcG2dSetCenter(m_hCtrl, xc, yc);
		}

		public void SetCenter(AJC2DVEC vc)
		{
			if( ! m_2DMode )
				throw new System.InvalidOperationException("2D mode only");

			EvtaVio.CLorvarenApi.AjcG2dSetCenter(m_hCtrl, vc.x, vc.y);
		}
		
		// Radius
		public void SetRadius(double xr, double yr, double zr)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetWidth(m_hCtrl, xr, yr, zr);
		}

		public void SetRadius(AJC3DVEC r)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetWidth(m_hCtrl, r.x, r.y, r.z);
		}
		
		// Radius 2D
		public void SetRadius(double xr, double yr)
		{
			if( ! m_2DMode )
				throw new System.InvalidOperationException("2D mode only");

			EvtaVio.CLorvarenApi.AjcG2dSetWidth(m_hCtrl, xr, yr);
		}

		public void SetRadius(AJC2DVEC r)
		{
			if( ! m_2DMode )
				throw new System.InvalidOperationException("2D mode only");

			EvtaVio.CLorvarenApi.AjcG2dSetWidth(m_hCtrl, r.x, r.y);
		}

		// Align the size of X/Y/Z
		public void SetSameRadius()
		{
			// No mode check; the same native call runs in 2D and 3D.
			EvtaVio.CLorvarenApi.AjcG3dSetSameRangeWidth(m_hCtrl);
		}
		#endregion

		#region 2. Pixel/ Line/ Rectangular
		/// <summary>
		/// 3D pixel: rejected in 2D mode. The 2D pixel overloads further down accept any mode.
		/// </summary>
		public void Pixel(int id, double x, double y, double z, int pixelSize)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dPixel(m_hCtrl, id, x, y, z, pixelSize);
		}
		
		public void Pixel(int id, AJC3DVEC v, int pixelSize)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dPixel(m_hCtrl, id, v.x, v.y, v.z, pixelSize);
		}

		// 2D
		public void Pixel(int id, double x, double y, int pixelSize)
		{
			EvtaVio.CLorvarenApi.AjcG2dPixel(m_hCtrl, id, x, y, pixelSize);
		}

		public void Pixel(int id, AJC2DVEC v, int pixelSize)
		{
			EvtaVio.CLorvarenApi.AjcG2dPixel(m_hCtrl, id, v.x, v.y, pixelSize);
		}
		
		// Line(Absolute)
		public void Line(int id, double x1, double y1, double z1, double x2, double y2, double z2)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dLine(m_hCtrl, id, x1, y1, z1, x2, y2, z2);
		}
		
		/// <summary>
		/// fArrow only chooses between the native arrow and line calls; both get the same endpoints
		/// in the same order.
		/// </summary>
		public void Line(int id, double x1, double y1, double z1, double x2, double y2, double z2, bool fArrow)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			if( fArrow )
				EvtaVio.CLorvarenApi.AjcG3dArrow(m_hCtrl, id, x1, y1, z1, x2, y2, z2);
			else
				EvtaVio.CLorvarenApi.AjcG3dLine(m_hCtrl, id, x1, y1, z1, x2, y2, z2);
		}
		
		public void Line(int id, AJC3DVEC v1, AJC3DVEC v2)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dLine(m_hCtrl, id, v1.x, v1.y, v1.z, v2.x, v2.y, v2.z);
		}

		public void Line(int id, AJC3DVEC v1, AJC3DVEC v2, bool fArrow)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			if( fArrow )
				EvtaVio.CLorvarenApi.AjcG3dArrow(m_hCtrl, id, v1.x, v1.y, v1.z, v2.x, v2.y, v2.z);
			else
				EvtaVio.CLorvarenApi.AjcG3dLine(m_hCtrl, id, v1.x, v1.y, v1.z, v2.x, v2.y, v2.z);
		}
		
		// MoveTo
		public void MoveTo(int id, double x, double y, double z)
		{
			// MoveTo and LineTo take the series id, and in their 3D forms they are guarded against
			// 2D mode like the other 3D shapes.
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");
			
			EvtaVio.CLorvarenApi.AjcG3dMoveTo(m_hCtrl, id, x, y, z);
		}
		
		public void MoveTo(int id, AJC3DVEC v)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");
			
			EvtaVio.CLorvarenApi.AjcG3dMoveTo(m_hCtrl, id, v.x, v.y, v.z);
		}
		
		// LineTo
		public void LineTo(int id, double x, double y, double z)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dLineTo(m_hCtrl, id, x, y, z);
		}

		/// <summary>
		/// As with Line, fArrow swaps in the arrow variant of the native call with identical
		/// coordinates.
		/// </summary>
		public void LineTo(int id, double x, double y, double z, bool fArrow)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");
			
			if( fArrow )
				EvtaVio.CLorvarenApi.AjcG3dArrowTo(m_hCtrl, id, x, y, z);
			else
				EvtaVio.CLorvarenApi.AjcG3dLineTo(m_hCtrl, id, x, y, z);
		}
		
		public void LineTo(int id, AJC3DVEC v)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dLineTo(m_hCtrl, id, v.x, v.y, v.z);
		}
		
		public void LineTo(int id, AJC3DVEC v, bool fArrow)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");
			
			if( fArrow )
				EvtaVio.CLorvarenApi.AjcG3dArrowTo(m_hCtrl, id, v.x, v.y, v.z);
			else
				EvtaVio.CLorvarenApi.AjcG3dLineTo(m_hCtrl, id, v.x, v.y, v.z);
		}
		
		/// <summary>
		/// 2D line overloads: no mode guard, and the arrow flag works as in the 3D versions.
		/// </summary>
		public void Line(int id, double x1, double y1, double x2, double y2)
		{
			EvtaVio.CLorvarenApi.AjcG2dLine(m_hCtrl, id, x1, y1, x2, y2);
		}
		
		public void Line(int id, double x1, double y1, double x2, double y2, bool fArrow)
		{
			if( fArrow )
				EvtaVio.CLorvarenApi.AjcG2dArrow(m_hCtrl, id, x1, y1, x2, y2);
			else
				EvtaVio.CLorvarenApi.AjcG2dLine(m_hCtrl, id, x1, y1, x2, y2);
		}
		
		public void Line(int id, AJC2DVEC v1, AJC2DVEC v2)
		{
			EvtaVio.CLorvarenApi.AjcG2dLine(m_hCtrl, id, v1.x, v1.y, v2.x, v2.y);
		}

		public void Line(int id, AJC2DVEC v1, AJC2DVEC v2, bool fArrow)
		{
			if( fArrow )
				EvtaVio.CLorvarenApi.AjcG2dArrow(m_hCtrl, id, v1.x, v1.y, v2.x, v2.y);
			else
				EvtaVio.CLorvarenApi.AjcG2dLine(m_hCtrl, id, v1.x, v1.y, v2.x, v2.y);
		}
		
		// MoveTo
		public void MoveTo(int id, double x, double y)
		{
			EvtaVio.CLorvarenApi.AjcG2dMoveTo(m_hCtrl, id, x, y);
		}
		
		public void MoveTo(int id, AJC2DVEC v)
		{
			EvtaVio.CLorvarenApi.AjcG2dMoveTo(m_hCtrl, id, v.x, v.y);
		}

		// LineTo
		public void LineTo(int id, double x, double y)
		{
			EvtaVio.CLorvarenApi.AjcG2dLineTo(m_hCtrl, id, x, y);
		}

		public void LineTo(int id, double x, double y, bool fArrow)
		{
			if( fArrow )
				EvtaVio.CLorvarenApi.AjcG2dArrowTo(m_hCtrl, id, x, y);
			else
				EvtaVio.CLorvarenApi.AjcG2dLineTo(m_hCtrl, id, x, y);
		}

		public void LineTo(int id, AJC2DVEC v)
		{
			EvtaVio.CLorvarenApi.AjcG2dLineTo(m_hCtrl, id, v.x, v.y);
		}

		public void LineTo(int id, AJC2DVEC v, bool fArrow)
		{
			if( fArrow )
				EvtaVio.CLorvarenApi.AjcG2dArrowTo(m_hCtrl, id, v.x, v.y);
			else
				EvtaVio.CLorvarenApi.AjcG2dLineTo(m_hCtrl, id, v.x, v.y);
		}

		// Triangle
		public void Triangle(int id, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3)
		{
			// Each shape method forwards its corner points in argument order. Triangle and Square
			// have both 3D (guarded) and 2D (unguarded) forms.
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dTriangle(m_hCtrl, id, x1, y1, z1, x2, y2, z2, x3, y3, z3);
		}
		
		public void Triangle(int id, AJC3DVEC v1, AJC3DVEC v2, AJC3DVEC v3)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dTriangle(m_hCtrl, id, v1.x, v1.y, v1.z, v2.x, v2.y, v2.z, v3.x, v3.y, v3.z);
		}

		public void Triangle(int id, double x1, double y1, double x2, double y2, double x3, double y3)
		{
			EvtaVio.CLorvarenApi.AjcG2dTriangle(m_hCtrl, id, x1, y1, x2, y2, x3, y3);
		}
		
		public void Triangle(int id, AJC2DVEC v1, AJC2DVEC v2, AJC2DVEC v3)
		{
			EvtaVio.CLorvarenApi.AjcG2dTriangle(m_hCtrl, id, v1.x, v1.y, v2.x, v2.y, v3.x, v3.y);
		}
		
		// Square
		public void Square(int id, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, double x4, double y4, double z4)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSquare(m_hCtrl, id, x1, y1, z1, x2, y2, z2, x3, y3, z3, x4, y4, z4);
		}

		public void Square(int id, AJC3DVEC v1, AJC3DVEC v2, AJC3DVEC v3, AJC3DVEC v4)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSquare(m_hCtrl, id, v1.x, v1.y, v1.z, v2.x, v2.y, v2.z, v3.x, v3.y, v3.z, v4.x, v4.y, v4.z);
		}

		public void Square(int id, double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
		{
			EvtaVio.CLorvarenApi.AjcG2dSquare(m_hCtrl, id, x1, y1, x2, y2, x3, y3, x4, y4);
		}

		public void Square(int id, AJC2DVEC v1, AJC2DVEC v2, AJC2DVEC v3, AJC2DVEC v4)
		{
			EvtaVio.CLorvarenApi.AjcG2dSquare(m_hCtrl, id, v1.x, v1.y, v2.x, v2.y, v3.x, v3.y, v4.x, v4.y);
		}
		
		// Cube
		public void Cube(int id, double xc, double yc, double zc, double xr, double yr, double zr, int division)
		{
			// The division count for Cube, and slice and stack for Sphere, are passed through
			// unchecked.
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dCube(m_hCtrl, id, xc, yc, zc, xr, yr, zr, division);
		}

		public void Cube(int id, AJC3DVEC vc, AJC3DVEC vr, int division)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dCube(m_hCtrl, id, vc.x, vc.y, vc.z, vr.x, vr.y, vr.z, division);
		}
		
		// Sphere
		public void Sphere(int id, double xc, double yc, double zc, double xr, double yr, double zr, int slice, int stack)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSphere(m_hCtrl, id, xc, yc, zc, xr, yr, zr, slice, stack);
		}

		public void Sphere(int id, AJC3DVEC vc, AJC3DVEC vr, int slice, int stack)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSphere(m_hCtrl, id, vc.x, vc.y, vc.z, vr.x, vr.y, vr.z, slice, stack);
		}
		#endregion

		#region 3. Plane
		// Arbitrary plane
		public void SetAnyPlane(EAJCPLANEAXIS HoriAxis, EAJCPLANEAXIS VertAxis)
		{
			// In 2D mode, either axis set to PLANE_ZP or PLANE_ZM is rejected before the native
			// call. The chosen axes are not stored in m_PlaneHoriAxis or m_PlaneVertAxis, so those
			// properties keep their old values.
			if( m_2DMode )
			{
				switch(HoriAxis)
				{
				case EAJCPLANEAXIS.PLANE_ZP:
				case EAJCPLANEAXIS.PLANE_ZM:
					throw new System.InvalidOperationException("It is not possible to assign the Z axis in 2D mode.");
				}

				switch(VertAxis)
				{
				case EAJCPLANEAXIS.PLANE_ZP:
				case EAJCPLANEAXIS.PLANE_ZM:
					throw new System.InvalidOperationException("It is not possible to assign the Z axis in 2D mode.");
				}
			}

			// A false return from the native call is reported as the same-axis error, for example
			// PLANE_X for both horizontal and vertical.
			if( ! EvtaVio.CLorvarenApi.AjcG3dSetPlane(m_hCtrl, (int)HoriAxis, (int)VertAxis) )
				throw new System.InvalidOperationException("The same axis is assigned horizontally and vertically.");
		}

		// Arbitrary plane
		public void DefPlane(int id,
							 double xc, double yc, double zc,
							 double xv, double yv, double zv,
							 double xo, double yo, double zo)
		{
			// The plane is defined by three vectors of three components each, forwarded in
			// argument order.
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dDefPlane(m_hCtrl, id,
										xc, yc, zc,
										xv, yv, zv,
										xo, yo, zo);
		}
		
		/// <summary>
		/// The line-vector form supplies its point and vector and passes zeros for the third
		/// vector; the overload below takes that third vector explicitly.
		/// </summary>
		public void DefPlane(int id, AJC3DLVEC vl)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dDefPlane(m_hCtrl, id,
										vl.p.x, vl.p.y, vl.p.z,
										vl.v.x, vl.v.y, vl.v.z, 
										0.0, 0.0, 0.0);
		}
		
		public void DefPlane(int id, AJC3DLVEC vl, AJC3DVEC vo)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dDefPlane(m_hCtrl, id,
										vl.p.x, vl.p.y, vl.p.z,
										vl.v.x, vl.v.y, vl.v.z, 
										vo.x, vo.y, vo.z);
		}
		
		// Ellipse 2D
		public void Ellipse(int id, double xc, double yc, double xr, double yr)
		{
			EvtaVio.CLorvarenApi.AjcG2dEllipse(m_hCtrl, id, xc, yc, xr, yr);
		}

		public void Ellipse(int id, AJC2DVEC vc, AJC2DVEC vr)
		{
			EvtaVio.CLorvarenApi.AjcG2dEllipse(m_hCtrl, id, vc.x, vc.y, vr.x, vr.y);
		}

		// Star 2D
		public void Star(int id, double xc, double yc, double r)
		{
			// Short Star forms fill in defaults for the extended native call: second radius 0.0, 5
			// vertices, no rotation and no inscribed line.
			EvtaVio.CLorvarenApi.AjcG2dStarEx(m_hCtrl, id, xc, yc, r, 0.0, 5, 0.0, false);
		}
		
		public void Star(int id, AJC2DVEC vc, double r)
		{
			EvtaVio.CLorvarenApi.AjcG2dStarEx(m_hCtrl, id, vc.x, vc.y, r, 0.0, 5, 0.0, false);
		}
		
		public void Star(int id, double xc, double yc, double r1, double r2, int nVertex, double rot, bool fInsclibedLine)
		{
			EvtaVio.CLorvarenApi.AjcG2dStarEx(m_hCtrl, id, xc, yc, r1, r2, nVertex, rot, fInsclibedLine);
		}
		
		public void Star(int id, AJC2DVEC vc, double r1, double r2, int nVertex, double rot, bool fInsclibedLine)
		{
			EvtaVio.CLorvarenApi.AjcG2dStarEx(m_hCtrl, id, vc.x, vc.y, r1, r2, nVertex, rot, fInsclibedLine);
		}
		#endregion

		#region 4. Filter/ Color
		// Filter
		public void SetFilter(int ix, bool fEnable)
		{
			// Filter and MaxPlot access go through unchanged; ix is not range-checked on this
			// side.
			EvtaVio.CLorvarenApi.AjcG3dSetFilter(m_hCtrl , ix, fEnable);
		}

		// Filter
		public bool GetFilter(int ix)
		{
			return EvtaVio.CLorvarenApi.AjcG3dGetFilter(m_hCtrl , ix);
		}

		// MaxPlot
		public void SetMaxPlot(int ix, int n)
		{
			EvtaVio.CLorvarenApi.AjcG3dSetProp_MaxPlot(m_hCtrl , ix, n);
		}
		
		public int GetMaxPlot(int ix)
		{
			return EvtaVio.CLorvarenApi.AjcG3dGetProp_MaxPlot(m_hCtrl , ix);
		}

		// ItemColorP
		public void SetItemColorP(int ix, Color color)
		{
			// Packs the colour as 0x00BBGGRR and drops alpha. For example, R 0x12, G 0x34, B 0x56
			// give 0x12 | 0x3400 | 0x560000 = 0x563412.
			int r = color.R;
			int g = color.G;
			int b = color.B;

			EvtaVio.CLorvarenApi.AjcG3dSetProp_rgbP(m_hCtrl , ix, r | (g << 8) | (b << 16) );
		}

		public Color GetItemColorP(int ix)
		{
			// Reverses the packing: 0x563412 gives R 0x12, G 0x34, B 0x56. Color.FromArgb with
			// three arguments sets alpha to 255.
			int rgb = EvtaVio.CLorvarenApi.AjcG3dGetProp_rgbP(m_hCtrl , ix);
			
			return Color.FromArgb( rgb & 0xff, (rgb >> 8) & 0x00ff, (rgb >> 16) & 0x0000ff);
		}

		public void SetItemColorN(int ix, Color color)
		{
			int r = color.R;
			int g = color.G;
			int b = color.B;

			// Same byte packing as SetItemColorP, sent to the second native colour property.
			EvtaVio.CLorvarenApi.AjcG3dSetProp_rgbN(m_hCtrl , ix, r | (g << 8) | (b << 16) );
		}
		
		public Color GetItemColorN(int ix)
		{
			int rgb = EvtaVio.CLorvarenApi.AjcG3dGetProp_rgbN(m_hCtrl , ix);
			
			return Color.FromArgb( rgb & 0xff, (rgb >> 8) & 0x00ff, (rgb >> 16) & 0x0000ff);
		}
		#endregion

		#region 5. Angle/ Drag&Drop/ PopUpMenu
		// SetAngle(Rotation angle)
		public void SetAngle(double rtx, double rty, double rtz)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetAngle(m_hCtrl, rtx, rty, rtz);
		}
		
		// SetAngle(Rotation angle)
		public void SetAngle(AJC3DVEC perspective)
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			// The vector is passed by ref because the native call takes it by reference. AJC3DVEC
			// is a struct, so this refers to the method's own copy and the caller's value is
			// unaffected.
			EvtaVio.CLorvarenApi.AjcG3dSetAngleV(m_hCtrl, ref perspective);
		}
		
		// Viewpoint XY(From the Z of the front)
		public void SetAngleXY()
		{
			// Preset viewpoint calls such as this one take no arguments and are guarded against 2D
			// mode.
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetAngleXY(m_hCtrl);
		}
		
		// Viewpoint XZ(From the top)
		public void SetAngleXZ()
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetAngleXZ(m_hCtrl);
		}
		
		// Viewpoint YZ(From the X right side surface)
		public void SetAngleYZ()
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetAngleYZ(m_hCtrl);
		}
		
		// Viewpoint 3D(From the XYZ positive direction)
		public void SetAngle3D()
		{
			if( m_2DMode )
				throw new System.InvalidOperationException("3D mode only");

			EvtaVio.CLorvarenApi.AjcG3dSetAngle3D(m_hCtrl);
		}

		// Drag & Drop
		public string GetDroppedFile()
		{
			// Returns whatever string the native side holds for the last drop; OnFileDrop and
			// OnDirDrop handlers only receive an int n in their arguments.
			return EvtaVio.CLorvarenApi.AjcG3dGetDroppedFile(m_hCtrl);
		}

		public string GetDroppedDir()
		{
			return EvtaVio.CLorvarenApi.AjcG3dGetDroppedDir(m_hCtrl);
		}
		#endregion
		
		#region 6. Title/ Profile/ Partial fill / Pixel
		//Title
		public void SetTitleText(string TitleText)
		{
			m_TitleText = TitleText;
			// Color.Empty and a null font are passed for the values this overload does not take.
			// The longer overloads replace them one at a time.
			EvtaVio.CLorvarenApi.AjcG3dSetTitleText(m_hCtrl, TitleText, Color.Empty, Color.Empty, null);
		}

		public void SetTitleText(string TitleText, Color TextColor)
		{
			m_TitleText = TitleText;
			EvtaVio.CLorvarenApi.AjcG3dSetTitleText(m_hCtrl, TitleText, TextColor, Color.Empty, null);
		}

		public void SetTitleText(string TitleText, Color TextColor, Color BackColor)
		{
			m_TitleText = TitleText;
			EvtaVio.CLorvarenApi.AjcG3dSetTitleText(m_hCtrl, TitleText, TextColor, BackColor, null);
		}

		public void SetTitleText(string TitleText, Color TextColor, Color BackColor, Font TextFont)
		{
			m_TitleText = TitleText;
			EvtaVio.CLorvarenApi.AjcG3dSetTitleText(m_hCtrl, TitleText, TextColor, BackColor, TextFont);
		}

		// Profile
		public void SaveToProfile(string section)
		{
			// The profile section name is forwarded as given. LoadFromProfile passes IntPtr.Zero
			// as the extra native argument.
			EvtaVio.CLorvarenApi.AjcG3dSavePropEx(m_hCtrl, section);
		}
		
		public void LoadFromProfile(string section)
		{
			EvtaVio.CLorvarenApi.AjcG3dLoadPropEx(m_hCtrl, section, IntPtr.Zero);
		}
		
		// Partial fill 2D
		public void FillB(int idFill, int idBorder, double x, double y)
		{
			// FillB takes a border series id as well as the fill id; FillS takes only the fill id
			// and the start point.
			EvtaVio.CLorvarenApi.AjcG2dFillB(m_hCtrl, idFill, idBorder, x, y );
		}

		public void FillS(int idFill, double x, double y)
		{
			EvtaVio.CLorvarenApi.AjcG2dFillS(m_hCtrl, idFill, x, y );
		}

		// Pixel obtained
		public Color GetPixel(double x, double y)
		{
			// Unpacks the native 0x00BBGGRR value the same way as GetItemColorP, returning an
			// opaque colour.
			int		rgb = EvtaVio.CLorvarenApi.AjcG2dGetPixel(m_hCtrl, x, y );
			return Color.FromArgb( rgb & 0xff, (rgb >> 8) & 0x00ff, (rgb >> 16) & 0x0000ff);
		}
		#endregion

		#region 7. Pasue
		public void Pause(bool fPause)
		{
			// One call with a flag both pauses and resumes.
			EvtaVio.CLorvarenApi.AjcG3dPause(m_hCtrl, fPause );
		}
		#endregion

		#region 8. TextOut
		/// <summary>
		/// The int overload uses a separate native call from the double-coordinate overloads below.
		/// Its int result is returned unchanged, as in every TextOut overload.
		/// </summary>
		public int TextOut(int x, int y, string text)
		{
			return EvtaVio.CLorvarenApi.AjcG3dTextOutW(m_hCtrl, x, y, text );
		}

		public int TextOut(AJC2DVEC v, string text)
		{
			// Overloads without a mode argument default to left and top alignment,
			// HRMD_LEFT|VRMD_TOP.
			return EvtaVio.CLorvarenApi.AjcG3dTextOut2DForMSIL(m_hCtrl, EAJCTXOMD.HRMD_LEFT|EAJCTXOMD.VRMD_TOP, v.x, v.y, text );
		}
		
		public int TextOut(EAJCTXOMD md, AJC2DVEC v, string text)
		{
			return EvtaVio.CLorvarenApi.AjcG3dTextOut2DForMSIL(m_hCtrl, md, v.x, v.y, text );
		}

		public int TextOut(double x, double y, string text)
		{
			return EvtaVio.CLorvarenApi.AjcG3dTextOut2DForMSIL(m_hCtrl, EAJCTXOMD.HRMD_LEFT|EAJCTXOMD.VRMD_TOP, x, y, text );
		}
		
		public int TextOut(EAJCTXOMD md, double x, double y, string text)
		{
			return EvtaVio.CLorvarenApi.AjcG3dTextOut2DForMSIL(m_hCtrl, md, x, y, text );
		}

		public int TextOut(AJC3DVEC v, string text)
		{
			// 3D text overloads have no 2D-mode guard, unlike the 3D shape methods.
			return EvtaVio.CLorvarenApi.AjcG3dTextOut3DForMSIL(m_hCtrl, EAJCTXOMD.HRMD_LEFT|EAJCTXOMD.VRMD_TOP, v.x, v.y, v.z, text );
		}
		
		public int TextOut(EAJCTXOMD md, AJC3DVEC v, string text)
		{
			return EvtaVio.CLorvarenApi.AjcG3dTextOut3DForMSIL(m_hCtrl, md, v.x, v.y, v.z, text );
		}

		public int TextOut(double x, double y, double z, string text)
		{
			return EvtaVio.CLorvarenApi.AjcG3dTextOut3DForMSIL(m_hCtrl, EAJCTXOMD.HRMD_LEFT|EAJCTXOMD.VRMD_TOP, x, y, z, text );
		}
		
		public int TextOut(EAJCTXOMD md, double x, double y, double z, string text)
		{
			return EvtaVio.CLorvarenApi.AjcG3dTextOut3DForMSIL(m_hCtrl, md, x, y, z, text );
		}
		#endregion

		#region 9. Purge
		// Purge - Plot
		public void PurgePlot(int id)
		{
			EvtaVio.CLorvarenApi.AjcG3dClearPlot(m_hCtrl, id );
		}
		
		/// <summary>
		/// Clears plot series 0 to 15 one at a time; PurgeShape does the same for shapes.
		/// </summary>
		public void PurgePlot()
		{
			for( int i = 0; i < 16; ++i )
				EvtaVio.CLorvarenApi.AjcG3dClearPlot(m_hCtrl, i );
		}
		
		// Purge - Shape
		public void PurgeShape(int id)
		{
			EvtaVio.CLorvarenApi.AjcG3dClearShape(m_hCtrl, id );
		}
		
		public void PurgeShape()
		{
			for( int i = 0; i < 16; ++i )
				EvtaVio.CLorvarenApi.AjcG3dClearShape(m_hCtrl, i );
		}
		
		// Purge - Text
		public bool PurgeText(int key)
		{
			return EvtaVio.CLorvarenApi.AjcG3dClearText(m_hCtrl, key );
		}
		
		public bool PurgeText()
		{
			// Returns the native result, while Purge discards it.
			return EvtaVio.CLorvarenApi.AjcG3dClearAllText(m_hCtrl );
		}
		
		// Purge - All
		public void PurgeData(int id)
		{
			// Clears both plot and shape data for a single id, leaving text alone.
			EvtaVio.CLorvarenApi.AjcG3dClearPlot(m_hCtrl, id );
			EvtaVio.CLorvarenApi.AjcG3dClearShape(m_hCtrl, id );
		}
		
		public void PurgeData()
		{
			for( int i = 0; i < 16; ++i )
			{
				EvtaVio.CLorvarenApi.AjcG3dClearPlot(m_hCtrl, i );
				EvtaVio.CLorvarenApi.AjcG3dClearShape(m_hCtrl, i );
			}
		}
		
		/// <summary>
		/// Clears all plots, all shapes and all text. GenDummyData relies on this to start from an
		/// empty control.
		/// </summary>
		public void Purge()
		{
			PurgePlot();
			PurgeShape();
			PurgeText();
		}
		#endregion

		#region 10. Geneation of dummy data
		// Generation of dummy data
		void GenDummyData()
		{
			// Always purges first, so turning ShowDummyData off empties the control. When enabled,
			// it puts 12 points into series 0 at 10, 40, and so on up to 340 degrees, on a circle
			// around the current centre.
			Purge();

			if( m_ShowDummyData )
			{
				AJC3DVEC v;

				for( double angle = 10.0; angle < 360.0; angle += 30.0 )
				{
					// The ring radius is the largest of the three radii, shrunk to 80 percent in
					// 2D. For example, radii 100, 50 and 20 give 100, or 80 in 2D, so the
					// 10-degree point lies about 78.8 to the right of CenterX.
					double rMax = Math.Max(RadiusX, RadiusY);
						rMax = Math.Max(RadiusZ, rMax);

					if( m_2DMode )
						rMax *= 0.8;

					// 3.14159 is used as pi to convert degrees to radians. z stays 0, so in 3D the
					// ring lies in the plane z = 0 rather than at CenterZ.
					v.x = rMax * Math.Cos( (angle*3.14159/180.0)) + CenterX;
					v.y = rMax * Math.Sin( (angle*3.14159/180.0)) + CenterY;
					v.z = 0.0;

					PutData(0, v);
				}
			}
		}
		#endregion

		#endregion

		//////////////////////////////////////////////////////////////////////////
		//	 Evnet

		private void cbG3dFileDrop(int n )
		{
			// Invoked by the native control through the delegate registered in the constructor.
			// The count n is copied into the argument object, and the event is raised only when
			// someone has subscribed.
			G3dArgFileDrop _G3dArgFileDrop = new G3dArgFileDrop();

			_G3dArgFileDrop.n = n;

			if( OnFileDrop != null )
				OnFileDrop( this, _G3dArgFileDrop );
		}

		private void cbG3dDirDrop(int n )
		{
			G3dArgDirDrop _G3dArgDirDrop = new G3dArgDirDrop();

			_G3dArgDirDrop.n = n;

			if( OnDirDrop != null )
				OnDirDrop( this, _G3dArgDirDrop );
		}

		/// <summary>
		/// The right-click position and the shift and ctrl key states are passed through to
		/// OnRClick unchanged.
		/// </summary>
		private void cbG3dRClick(int x, int y, bool shift, bool ctrl )
		{
			G3dArgRClick _G3dArgRClick = new G3dArgRClick();

			_G3dArgRClick.x = x;
			_G3dArgRClick.y = y;
			_G3dArgRClick.shift = shift;
			_G3dArgRClick.ctrl = ctrl;

			if( OnRClick != null )
				OnRClick( this, _G3dArgRClick );
		}

		/// <summary>
		/// The array of num entries is allocated even without subscribers, but it is filled only
		/// when a handler exists. With num 0 the handler still runs and receives an empty array.
		/// </summary>
		private void cbG3dPltLst(int max, int num, IntPtr pItem)
		{
			G3dArgPltLst _G3dArgPltLst = new G3dArgPltLst();

			_G3dArgPltLst.max = max;
			_G3dArgPltLst.num = num;
			_G3dArgPltLst.p = new PlotInfo[num];

			if( OnPltLst != null )
			{
				double x = 0;
				double y = 0;
				double z = 0;

				for( int i = 0; i < num; ++i )
				{
					// Each entry's index and coordinates are read from the native item block pItem
					// by position i, through the out parameters.
					_G3dArgPltLst.p[i].ix = EvtaVio.CLorvarenApi.AjcG3dGetPlotEvtInfo( pItem, i, out x, out y, out z );
					_G3dArgPltLst.p[i].v.x = x;
					_G3dArgPltLst.p[i].v.y = y;
					_G3dArgPltLst.p[i].v.z = z;
				}

				OnPltLst( this, _G3dArgPltLst );
			}
		}

		#region Designer generated code
		/// <summary>
		/// When the UserControl gains focus, focus is handed on to the native control window.
		/// </summary>
		private void CLorvaren3DGraphic_Enter(object sender, System.EventArgs e)
		{
			EvtaVio.CLorvarenApi.WinSetFocus(m_hCtrl);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here before the base class cleans up.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
			// CLorvaren3DGraphic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "CLorvaren3DGraphic";
			this.Load += new System.EventHandler(this.CLorvaren3DGraphic_Load);
			this.Enter += new System.EventHandler(this.CLorvaren3DGraphic_Enter);
			this.Resize += new System.EventHandler(this.CLorvaren3DGraphic_Resize);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
	}
}
