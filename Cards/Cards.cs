/*
 * Serves as a store of card pictures: a user control that lays out 52 face images and 9 back
 * images in picture boxes, each loaded from the control's resources when it is built. Callers set
 * the public card_code and then read card_image or back_image, which map that number to one
 * picture box through an if-else chain and return its Image. The same card_code drives both
 * getters, so its valid range depends on which one is read.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cards
{
	/// <summary>
	/// Each picture is held in its own PictureBox child, so the images exist only after the
	/// constructor has built the children, and both getters return the Image object those boxes
	/// hold.
	/// </summary>
	public class Cards : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Names follow pictureBoxR_CC, with rows 1 to 4 and columns 01 to 13. Each box sits at x =
		/// 8 + 32 * (CC - 1) and y = 8 + 104 * (R - 1). For example, pictureBox4_13 lands at (392,
		/// 320). Because the boxes are 71 or 72 pixels wide but only 32 apart, neighbours in a row
		/// overlap.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox4_13;
		private System.Windows.Forms.PictureBox pictureBox4_12;
		private System.Windows.Forms.PictureBox pictureBox4_11;
		private System.Windows.Forms.PictureBox pictureBox4_10;
		private System.Windows.Forms.PictureBox pictureBox4_09;
		private System.Windows.Forms.PictureBox pictureBox4_08;
		private System.Windows.Forms.PictureBox pictureBox4_07;
		private System.Windows.Forms.PictureBox pictureBox4_06;
		private System.Windows.Forms.PictureBox pictureBox4_05;
		private System.Windows.Forms.PictureBox pictureBox4_04;
		private System.Windows.Forms.PictureBox pictureBox4_03;
		private System.Windows.Forms.PictureBox pictureBox4_02;
		private System.Windows.Forms.PictureBox pictureBox4_01;
		private System.Windows.Forms.PictureBox pictureBox3_13;
		private System.Windows.Forms.PictureBox pictureBox3_12;
		private System.Windows.Forms.PictureBox pictureBox3_11;
		private System.Windows.Forms.PictureBox pictureBox3_10;
		private System.Windows.Forms.PictureBox pictureBox3_09;
		private System.Windows.Forms.PictureBox pictureBox3_08;
		private System.Windows.Forms.PictureBox pictureBox3_07;
		private System.Windows.Forms.PictureBox pictureBox3_06;
		private System.Windows.Forms.PictureBox pictureBox3_05;
		private System.Windows.Forms.PictureBox pictureBox3_04;
		private System.Windows.Forms.PictureBox pictureBox3_03;
		private System.Windows.Forms.PictureBox pictureBox3_02;
		private System.Windows.Forms.PictureBox pictureBox3_01;
		private System.Windows.Forms.PictureBox pictureBox2_13;
		private System.Windows.Forms.PictureBox pictureBox2_12;
		private System.Windows.Forms.PictureBox pictureBox2_11;
		private System.Windows.Forms.PictureBox pictureBox2_10;
		private System.Windows.Forms.PictureBox pictureBox2_09;
		private System.Windows.Forms.PictureBox pictureBox2_08;
		private System.Windows.Forms.PictureBox pictureBox2_07;
		private System.Windows.Forms.PictureBox pictureBox2_06;
		private System.Windows.Forms.PictureBox pictureBox2_05;
		private System.Windows.Forms.PictureBox pictureBox2_04;
		private System.Windows.Forms.PictureBox pictureBox2_03;
		private System.Windows.Forms.PictureBox pictureBox2_02;
		private System.Windows.Forms.PictureBox pictureBox2_01;
		private System.Windows.Forms.PictureBox pictureBox1_13;
		private System.Windows.Forms.PictureBox pictureBox1_12;
		private System.Windows.Forms.PictureBox pictureBox1_11;
		private System.Windows.Forms.PictureBox pictureBox1_10;
		private System.Windows.Forms.PictureBox pictureBox1_09;
		private System.Windows.Forms.PictureBox pictureBox1_08;
		private System.Windows.Forms.PictureBox pictureBox1_07;
		private System.Windows.Forms.PictureBox pictureBox1_06;
		private System.Windows.Forms.PictureBox pictureBox1_05;
		private System.Windows.Forms.PictureBox pictureBox1_04;
		private System.Windows.Forms.PictureBox pictureBox1_03;
		private System.Windows.Forms.PictureBox pictureBox1_02;
		private System.Windows.Forms.PictureBox pictureBox1_01;

		#region Variables
		/// <summary>
		/// Shared selector read by both getters: card_image accepts 1 to 52 and back_image accepts
		/// 1 to 9. It is never checked or clamped. Its default of 0 matches no branch in either
		/// getter, so it must be set before either property is read.
		/// </summary>
		public int card_code;

		/// <summary>
		/// Nine back pictures, laid out in one row at y = 424, starting at x = 72 and stepping 32
		/// pixels. BackPicture_09, for example, sits at x = 72 + 32 * 8 = 328.
		/// </summary>
		private System.Windows.Forms.PictureBox BackPicture_01;
		private System.Windows.Forms.PictureBox BackPicture_02;
		private System.Windows.Forms.PictureBox BackPicture_03;
		private System.Windows.Forms.PictureBox BackPicture_04;
		private System.Windows.Forms.PictureBox BackPicture_05;
		private System.Windows.Forms.PictureBox BackPicture_06;
		private System.Windows.Forms.PictureBox BackPicture_07;
		private System.Windows.Forms.PictureBox BackPicture_08;
		private System.Windows.Forms.PictureBox BackPicture_09;


		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion


		#region Constructor "Cards(...)"
		/// <summary>
		/// InitializeComponent creates every picture box and loads its Image from the resources, so
		/// both getters depend on it having run.
		/// </summary>
		public Cards()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion


		#region Cleanup "Dispose(...)"
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed cleanup only happens when called from Dispose(); from a finalizer, only the
			// base class runs.
			if ( disposing )
			{
				// The container starts as null, so the check keeps Dispose from failing when
				// nothing was put into it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Control.Dispose also disposes the child controls in Controls, which
			// includes every picture box here.
			base.Dispose( disposing );
		}
		#endregion


		#region Face "card_image"
		/// <summary>
		/// Maps card_code to a face box by rows of 13: row = (code - 1) / 13 + 1 and column = (code
		/// - 1) % 13 + 1. For example, 27 gives row 3 and column 1, which is pictureBox3_01, and 52
		/// gives row 4 and column 13, which is pictureBox4_13.
		/// </summary>
		public System.Drawing.Image card_image
		{
			get
			{
				// PB stays null unless one of the 52 branches matches.
				PictureBox PB = null;

				// Codes 1 to 13 select row 1, 14 to 26 row 2, 27 to 39 row 3 and 40 to 52 row 4,
				// each in column order.
				if (card_code == 1)
				{
					PB = pictureBox1_01;
				}

				else if (card_code == 2)
				{
					PB = pictureBox1_02;
				}

				else if (card_code == 3)
				{
					PB = pictureBox1_03;
				}

				else if (card_code == 4)
				{
					PB = pictureBox1_04;
				}

				else if (card_code == 5)
				{
					PB = pictureBox1_05;
				}

				else if (card_code == 6)
				{
					PB = pictureBox1_06;
				}

				else if (card_code == 7)
				{
					PB = pictureBox1_07;
				}

				else if (card_code == 8)
				{
					PB = pictureBox1_08;
				}

				else if (card_code == 9)
				{
					PB = pictureBox1_09;
				}

				else if (card_code == 10)
				{
					PB = pictureBox1_10;
				}

				else if (card_code == 11)
				{
					PB = pictureBox1_11;
				}

				else if (card_code == 12)
				{
					PB = pictureBox1_12;
				}

				else if (card_code == 13)
				{
					PB = pictureBox1_13;
				}

				else if (card_code == 14)
				{
					PB = pictureBox2_01;
				}

				else if (card_code == 15)
				{
					PB = pictureBox2_02;
				}

				else if (card_code == 16)
				{
					PB = pictureBox2_03;
				}

				else if (card_code == 17)
				{
					PB = pictureBox2_04;
				}

				else if (card_code == 18)
				{
					PB = pictureBox2_05;
				}

				else if (card_code == 19)
				{
					PB = pictureBox2_06;
				}

				else if (card_code == 20)
				{
					PB = pictureBox2_07;
				}

				else if (card_code == 21)
				{
					PB = pictureBox2_08;
				}

				else if (card_code == 22)
				{
					PB = pictureBox2_09;
				}

				else if (card_code == 23)
				{
					PB = pictureBox2_10;
				}

				else if (card_code == 24)
				{
					PB = pictureBox2_11;
				}

				else if (card_code == 25)
				{
					PB = pictureBox2_12;
				}

				else if (card_code == 26)
				{
					PB = pictureBox2_13;
				}

				else if (card_code == 27)
				{
					PB = pictureBox3_01;
				}

				else if (card_code == 28)
				{
					PB = pictureBox3_02;
				}

				else if (card_code == 29)
				{
					PB = pictureBox3_03;
				}

				else if (card_code == 30)
				{
					PB = pictureBox3_04;
				}

				else if (card_code == 31)
				{
					PB = pictureBox3_05;
				}

				else if (card_code == 32)
				{
					PB = pictureBox3_06;
				}

				else if (card_code == 33)
				{
					PB = pictureBox3_07;
				}

				else if (card_code == 34)
				{
					PB = pictureBox3_08;
				}

				else if (card_code == 35)
				{
					PB = pictureBox3_09;
				}

				else if (card_code == 36)
				{
					PB = pictureBox3_10;
				}

				else if (card_code == 37)
				{
					PB = pictureBox3_11;
				}

				else if (card_code == 38)
				{
					PB = pictureBox3_12;
				}

				else if (card_code == 39)
				{
					PB = pictureBox3_13;
				}

				else if (card_code == 40)
				{
					PB = pictureBox4_01;
				}

				else if (card_code == 41)
				{
					PB = pictureBox4_02;
				}

				else if (card_code == 42)
				{
					PB = pictureBox4_03;
				}

				else if (card_code == 43)
				{
					PB = pictureBox4_04;
				}

				else if (card_code == 44)
				{
					PB = pictureBox4_05;
				}

				else if (card_code == 45)
				{
					PB = pictureBox4_06;
				}

				else if (card_code == 46)
				{
					PB = pictureBox4_07;
				}

				else if (card_code == 47)
				{
					PB = pictureBox4_08;
				}

				else if (card_code == 48)
				{
					PB = pictureBox4_09;
				}

				else if (card_code == 49)
				{
					PB = pictureBox4_10;
				}

				else if (card_code == 50)
				{
					PB = pictureBox4_11;
				}

				else if (card_code == 51)
				{
					PB = pictureBox4_12;
				}

				else if (card_code == 52)
				{
					PB = pictureBox4_13;
				}


				// For a code outside 1 to 52, PB is still null here, so this dereference throws a
				// NullReferenceException rather than returning a null image.
				return PB.Image;
			}
		}
		#endregion


		#region Back "back_image"
		/// <summary>
		/// Uses the same card_code as card_image but maps it directly, 1 to BackPicture_01 through
		/// 9 to BackPicture_09. A code valid for a face, such as 20, matches nothing here.
		/// </summary>
		public System.Drawing.Image back_image
		{
			get
			{
				// Starts as null, and only the nine branches below assign it.
				PictureBox PB = null;

				if (card_code == 1)
				{
					PB = BackPicture_01;
				}

				else if (card_code == 2)
				{
					PB = BackPicture_02;
				}

				else if (card_code == 3)
				{
					PB = BackPicture_03;
				}

				else if (card_code == 4)
				{
					PB = BackPicture_04;
				}

				else if (card_code == 5)
				{
					PB = BackPicture_05;
				}

				else if (card_code == 6)
				{
					PB = BackPicture_06;
				}

				else if (card_code == 7)
				{
					PB = BackPicture_07;
				}

				else if (card_code == 8)
				{
					PB = BackPicture_08;
				}

				else if (card_code == 9)
				{
					PB = BackPicture_09;
				}

				// Any card_code other than 1 to 9 leaves PB null, and this line then throws a
				// NullReferenceException.
				return PB.Image;
			}
		}
		#endregion


		#region Designer code "InitializeComponent()"
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cards));

			this.pictureBox4_13 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_12 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_11 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_10 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_09 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_08 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_07 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_06 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_05 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_04 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_03 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_02 = new System.Windows.Forms.PictureBox();
			this.pictureBox4_01 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_13 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_12 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_11 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_10 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_09 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_08 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_07 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_06 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_05 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_04 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_03 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_02 = new System.Windows.Forms.PictureBox();
			this.pictureBox3_01 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_13 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_12 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_11 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_10 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_09 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_08 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_07 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_06 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_05 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_04 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_03 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_02 = new System.Windows.Forms.PictureBox();
			this.pictureBox2_01 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_13 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_12 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_11 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_10 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_09 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_08 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_07 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_06 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_05 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_04 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_03 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_02 = new System.Windows.Forms.PictureBox();
			this.pictureBox1_01 = new System.Windows.Forms.PictureBox();
			this.BackPicture_01 = new System.Windows.Forms.PictureBox();
			this.BackPicture_02 = new System.Windows.Forms.PictureBox();
			this.BackPicture_03 = new System.Windows.Forms.PictureBox();
			this.BackPicture_04 = new System.Windows.Forms.PictureBox();
			this.BackPicture_05 = new System.Windows.Forms.PictureBox();
			this.BackPicture_06 = new System.Windows.Forms.PictureBox();
			this.BackPicture_07 = new System.Windows.Forms.PictureBox();
			this.BackPicture_08 = new System.Windows.Forms.PictureBox();
			this.BackPicture_09 = new System.Windows.Forms.PictureBox();

			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_09)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_08)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_07)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_06)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_05)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_04)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_03)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_02)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_09)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_08)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_07)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_06)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_05)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_04)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_03)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_02)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_09)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_08)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_07)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_06)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_05)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_04)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_03)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_02)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_09)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_08)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_07)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_06)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_05)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_04)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_03)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_02)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_02)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_03)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_04)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_05)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_06)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_07)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_08)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_09)).BeginInit();
			this.SuspendLayout();

			this.pictureBox4_13.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_13.Image")));
			this.pictureBox4_13.Location = new System.Drawing.Point(392, 320);
			this.pictureBox4_13.Name = "pictureBox4_13";
			this.pictureBox4_13.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_13.TabIndex = 113;
			this.pictureBox4_13.TabStop = false;

			this.pictureBox4_12.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_12.Image")));
			this.pictureBox4_12.Location = new System.Drawing.Point(360, 320);
			this.pictureBox4_12.Name = "pictureBox4_12";
			this.pictureBox4_12.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_12.TabIndex = 112;
			this.pictureBox4_12.TabStop = false;

			this.pictureBox4_11.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_11.Image")));
			this.pictureBox4_11.Location = new System.Drawing.Point(328, 320);
			this.pictureBox4_11.Name = "pictureBox4_11";
			this.pictureBox4_11.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_11.TabIndex = 111;
			this.pictureBox4_11.TabStop = false;

			this.pictureBox4_10.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_10.Image")));
			this.pictureBox4_10.Location = new System.Drawing.Point(296, 320);
			this.pictureBox4_10.Name = "pictureBox4_10";
			this.pictureBox4_10.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_10.TabIndex = 110;
			this.pictureBox4_10.TabStop = false;

			this.pictureBox4_09.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_09.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_09.Image")));
			this.pictureBox4_09.Location = new System.Drawing.Point(264, 320);
			this.pictureBox4_09.Name = "pictureBox4_09";
			this.pictureBox4_09.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_09.TabIndex = 109;
			this.pictureBox4_09.TabStop = false;

			this.pictureBox4_08.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_08.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_08.Image")));
			this.pictureBox4_08.Location = new System.Drawing.Point(232, 320);
			this.pictureBox4_08.Name = "pictureBox4_08";
			this.pictureBox4_08.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_08.TabIndex = 108;
			this.pictureBox4_08.TabStop = false;

			this.pictureBox4_07.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_07.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_07.Image")));
			this.pictureBox4_07.Location = new System.Drawing.Point(200, 320);
			this.pictureBox4_07.Name = "pictureBox4_07";
			this.pictureBox4_07.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_07.TabIndex = 107;
			this.pictureBox4_07.TabStop = false;

			this.pictureBox4_06.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_06.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_06.Image")));
			this.pictureBox4_06.Location = new System.Drawing.Point(168, 320);
			this.pictureBox4_06.Name = "pictureBox4_06";
			this.pictureBox4_06.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_06.TabIndex = 106;
			this.pictureBox4_06.TabStop = false;

			this.pictureBox4_05.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_05.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_05.Image")));
			this.pictureBox4_05.Location = new System.Drawing.Point(136, 320);
			this.pictureBox4_05.Name = "pictureBox4_05";
			this.pictureBox4_05.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_05.TabIndex = 105;
			this.pictureBox4_05.TabStop = false;

			this.pictureBox4_04.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_04.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_04.Image")));
			this.pictureBox4_04.Location = new System.Drawing.Point(104, 320);
			this.pictureBox4_04.Name = "pictureBox4_04";
			this.pictureBox4_04.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_04.TabIndex = 104;
			this.pictureBox4_04.TabStop = false;

			this.pictureBox4_03.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_03.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_03.Image")));
			this.pictureBox4_03.Location = new System.Drawing.Point(72, 320);
			this.pictureBox4_03.Name = "pictureBox4_03";
			this.pictureBox4_03.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_03.TabIndex = 103;
			this.pictureBox4_03.TabStop = false;

			this.pictureBox4_02.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_02.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_02.Image")));
			this.pictureBox4_02.Location = new System.Drawing.Point(40, 320);
			this.pictureBox4_02.Name = "pictureBox4_02";
			this.pictureBox4_02.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_02.TabIndex = 102;
			this.pictureBox4_02.TabStop = false;

			this.pictureBox4_01.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4_01.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4_01.Image")));
			this.pictureBox4_01.Location = new System.Drawing.Point(8, 320);
			this.pictureBox4_01.Name = "pictureBox4_01";
			this.pictureBox4_01.Size = new System.Drawing.Size(72, 96);
			this.pictureBox4_01.TabIndex = 101;
			this.pictureBox4_01.TabStop = false;

			this.pictureBox3_13.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_13.Image")));
			this.pictureBox3_13.Location = new System.Drawing.Point(392, 216);
			this.pictureBox3_13.Name = "pictureBox3_13";
			this.pictureBox3_13.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_13.TabIndex = 100;
			this.pictureBox3_13.TabStop = false;

			this.pictureBox3_12.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_12.Image")));
			this.pictureBox3_12.Location = new System.Drawing.Point(360, 216);
			this.pictureBox3_12.Name = "pictureBox3_12";
			this.pictureBox3_12.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_12.TabIndex = 99;
			this.pictureBox3_12.TabStop = false;

			this.pictureBox3_11.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_11.Image")));
			this.pictureBox3_11.Location = new System.Drawing.Point(328, 216);
			this.pictureBox3_11.Name = "pictureBox3_11";
			this.pictureBox3_11.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_11.TabIndex = 98;
			this.pictureBox3_11.TabStop = false;

			this.pictureBox3_10.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_10.Image")));
			this.pictureBox3_10.Location = new System.Drawing.Point(296, 216);
			this.pictureBox3_10.Name = "pictureBox3_10";
			this.pictureBox3_10.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_10.TabIndex = 97;
			this.pictureBox3_10.TabStop = false;

			this.pictureBox3_09.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_09.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_09.Image")));
			this.pictureBox3_09.Location = new System.Drawing.Point(264, 216);
			this.pictureBox3_09.Name = "pictureBox3_09";
			this.pictureBox3_09.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_09.TabIndex = 96;
			this.pictureBox3_09.TabStop = false;

			this.pictureBox3_08.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_08.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_08.Image")));
			this.pictureBox3_08.Location = new System.Drawing.Point(232, 216);
			this.pictureBox3_08.Name = "pictureBox3_08";
			this.pictureBox3_08.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_08.TabIndex = 95;
			this.pictureBox3_08.TabStop = false;

			this.pictureBox3_07.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_07.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_07.Image")));
			this.pictureBox3_07.Location = new System.Drawing.Point(200, 216);
			this.pictureBox3_07.Name = "pictureBox3_07";
			this.pictureBox3_07.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_07.TabIndex = 94;
			this.pictureBox3_07.TabStop = false;

			this.pictureBox3_06.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_06.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_06.Image")));
			this.pictureBox3_06.Location = new System.Drawing.Point(168, 216);
			this.pictureBox3_06.Name = "pictureBox3_06";
			this.pictureBox3_06.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_06.TabIndex = 93;
			this.pictureBox3_06.TabStop = false;

			this.pictureBox3_05.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_05.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_05.Image")));
			this.pictureBox3_05.Location = new System.Drawing.Point(136, 216);
			this.pictureBox3_05.Name = "pictureBox3_05";
			this.pictureBox3_05.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_05.TabIndex = 92;
			this.pictureBox3_05.TabStop = false;

			this.pictureBox3_04.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_04.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_04.Image")));
			this.pictureBox3_04.Location = new System.Drawing.Point(104, 216);
			this.pictureBox3_04.Name = "pictureBox3_04";
			this.pictureBox3_04.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_04.TabIndex = 91;
			this.pictureBox3_04.TabStop = false;

			this.pictureBox3_03.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_03.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_03.Image")));
			this.pictureBox3_03.Location = new System.Drawing.Point(72, 216);
			this.pictureBox3_03.Name = "pictureBox3_03";
			this.pictureBox3_03.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_03.TabIndex = 90;
			this.pictureBox3_03.TabStop = false;

			this.pictureBox3_02.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_02.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_02.Image")));
			this.pictureBox3_02.Location = new System.Drawing.Point(40, 216);
			this.pictureBox3_02.Name = "pictureBox3_02";
			this.pictureBox3_02.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_02.TabIndex = 89;
			this.pictureBox3_02.TabStop = false;

			this.pictureBox3_01.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3_01.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_01.Image")));
			this.pictureBox3_01.Location = new System.Drawing.Point(8, 216);
			this.pictureBox3_01.Name = "pictureBox3_01";
			this.pictureBox3_01.Size = new System.Drawing.Size(71, 96);
			this.pictureBox3_01.TabIndex = 88;
			this.pictureBox3_01.TabStop = false;

			this.pictureBox2_13.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_13.Image")));
			this.pictureBox2_13.Location = new System.Drawing.Point(392, 112);
			this.pictureBox2_13.Name = "pictureBox2_13";
			this.pictureBox2_13.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_13.TabIndex = 87;
			this.pictureBox2_13.TabStop = false;

			this.pictureBox2_12.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_12.Image")));
			this.pictureBox2_12.Location = new System.Drawing.Point(360, 112);
			this.pictureBox2_12.Name = "pictureBox2_12";
			this.pictureBox2_12.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_12.TabIndex = 86;
			this.pictureBox2_12.TabStop = false;

			this.pictureBox2_11.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_11.Image")));
			this.pictureBox2_11.Location = new System.Drawing.Point(328, 112);
			this.pictureBox2_11.Name = "pictureBox2_11";
			this.pictureBox2_11.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_11.TabIndex = 85;
			this.pictureBox2_11.TabStop = false;

			this.pictureBox2_10.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_10.Image")));
			this.pictureBox2_10.Location = new System.Drawing.Point(296, 112);
			this.pictureBox2_10.Name = "pictureBox2_10";
			this.pictureBox2_10.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_10.TabIndex = 84;
			this.pictureBox2_10.TabStop = false;

			this.pictureBox2_09.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_09.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_09.Image")));
			this.pictureBox2_09.Location = new System.Drawing.Point(264, 112);
			this.pictureBox2_09.Name = "pictureBox2_09";
			this.pictureBox2_09.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_09.TabIndex = 83;
			this.pictureBox2_09.TabStop = false;

			this.pictureBox2_08.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_08.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_08.Image")));
			this.pictureBox2_08.Location = new System.Drawing.Point(232, 112);
			this.pictureBox2_08.Name = "pictureBox2_08";
			this.pictureBox2_08.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_08.TabIndex = 82;
			this.pictureBox2_08.TabStop = false;

			this.pictureBox2_07.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_07.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_07.Image")));
			this.pictureBox2_07.Location = new System.Drawing.Point(200, 112);
			this.pictureBox2_07.Name = "pictureBox2_07";
			this.pictureBox2_07.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_07.TabIndex = 81;
			this.pictureBox2_07.TabStop = false;

			this.pictureBox2_06.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_06.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_06.Image")));
			this.pictureBox2_06.Location = new System.Drawing.Point(168, 112);
			this.pictureBox2_06.Name = "pictureBox2_06";
			this.pictureBox2_06.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_06.TabIndex = 80;
			this.pictureBox2_06.TabStop = false;

			this.pictureBox2_05.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_05.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_05.Image")));
			this.pictureBox2_05.Location = new System.Drawing.Point(136, 112);
			this.pictureBox2_05.Name = "pictureBox2_05";
			this.pictureBox2_05.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_05.TabIndex = 79;
			this.pictureBox2_05.TabStop = false;

			this.pictureBox2_04.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_04.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_04.Image")));
			this.pictureBox2_04.Location = new System.Drawing.Point(104, 112);
			this.pictureBox2_04.Name = "pictureBox2_04";
			this.pictureBox2_04.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_04.TabIndex = 78;
			this.pictureBox2_04.TabStop = false;

			this.pictureBox2_03.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_03.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_03.Image")));
			this.pictureBox2_03.Location = new System.Drawing.Point(72, 112);
			this.pictureBox2_03.Name = "pictureBox2_03";
			this.pictureBox2_03.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_03.TabIndex = 77;
			this.pictureBox2_03.TabStop = false;

			this.pictureBox2_02.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_02.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_02.Image")));
			this.pictureBox2_02.Location = new System.Drawing.Point(40, 112);
			this.pictureBox2_02.Name = "pictureBox2_02";
			this.pictureBox2_02.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_02.TabIndex = 76;
			this.pictureBox2_02.TabStop = false;

			this.pictureBox2_01.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2_01.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_01.Image")));
			this.pictureBox2_01.Location = new System.Drawing.Point(8, 112);
			this.pictureBox2_01.Name = "pictureBox2_01";
			this.pictureBox2_01.Size = new System.Drawing.Size(71, 96);
			this.pictureBox2_01.TabIndex = 75;
			this.pictureBox2_01.TabStop = false;

			this.pictureBox1_13.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_13.Image")));
			this.pictureBox1_13.Location = new System.Drawing.Point(392, 8);
			this.pictureBox1_13.Name = "pictureBox1_13";
			this.pictureBox1_13.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_13.TabIndex = 74;
			this.pictureBox1_13.TabStop = false;

			this.pictureBox1_12.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_12.Image")));
			this.pictureBox1_12.Location = new System.Drawing.Point(360, 8);
			this.pictureBox1_12.Name = "pictureBox1_12";
			this.pictureBox1_12.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_12.TabIndex = 73;
			this.pictureBox1_12.TabStop = false;

			this.pictureBox1_11.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_11.Image")));
			this.pictureBox1_11.Location = new System.Drawing.Point(328, 8);
			this.pictureBox1_11.Name = "pictureBox1_11";
			this.pictureBox1_11.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_11.TabIndex = 72;
			this.pictureBox1_11.TabStop = false;

			this.pictureBox1_10.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_10.Image")));
			this.pictureBox1_10.Location = new System.Drawing.Point(296, 8);
			this.pictureBox1_10.Name = "pictureBox1_10";
			this.pictureBox1_10.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_10.TabIndex = 71;
			this.pictureBox1_10.TabStop = false;

			this.pictureBox1_09.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_09.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_09.Image")));
			this.pictureBox1_09.Location = new System.Drawing.Point(264, 8);
			this.pictureBox1_09.Name = "pictureBox1_09";
			this.pictureBox1_09.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_09.TabIndex = 70;
			this.pictureBox1_09.TabStop = false;

			this.pictureBox1_08.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_08.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_08.Image")));
			this.pictureBox1_08.Location = new System.Drawing.Point(232, 8);
			this.pictureBox1_08.Name = "pictureBox1_08";
			this.pictureBox1_08.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_08.TabIndex = 69;
			this.pictureBox1_08.TabStop = false;

			this.pictureBox1_07.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_07.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_07.Image")));
			this.pictureBox1_07.Location = new System.Drawing.Point(200, 8);
			this.pictureBox1_07.Name = "pictureBox1_07";
			this.pictureBox1_07.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_07.TabIndex = 68;
			this.pictureBox1_07.TabStop = false;

			this.pictureBox1_06.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_06.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_06.Image")));
			this.pictureBox1_06.Location = new System.Drawing.Point(168, 8);
			this.pictureBox1_06.Name = "pictureBox1_06";
			this.pictureBox1_06.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_06.TabIndex = 67;
			this.pictureBox1_06.TabStop = false;

			this.pictureBox1_05.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_05.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_05.Image")));
			this.pictureBox1_05.Location = new System.Drawing.Point(136, 8);
			this.pictureBox1_05.Name = "pictureBox1_05";
			this.pictureBox1_05.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_05.TabIndex = 66;
			this.pictureBox1_05.TabStop = false;

			this.pictureBox1_04.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_04.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_04.Image")));
			this.pictureBox1_04.Location = new System.Drawing.Point(104, 8);
			this.pictureBox1_04.Name = "pictureBox1_04";
			this.pictureBox1_04.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_04.TabIndex = 65;
			this.pictureBox1_04.TabStop = false;

			this.pictureBox1_03.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_03.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_03.Image")));
			this.pictureBox1_03.Location = new System.Drawing.Point(72, 8);
			this.pictureBox1_03.Name = "pictureBox1_03";
			this.pictureBox1_03.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_03.TabIndex = 64;
			this.pictureBox1_03.TabStop = false;

			this.pictureBox1_02.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_02.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_02.Image")));
			this.pictureBox1_02.Location = new System.Drawing.Point(40, 8);
			this.pictureBox1_02.Name = "pictureBox1_02";
			this.pictureBox1_02.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_02.TabIndex = 63;
			this.pictureBox1_02.TabStop = false;

			this.pictureBox1_01.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1_01.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1_01.Image")));
			this.pictureBox1_01.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1_01.Name = "pictureBox1_01";
			this.pictureBox1_01.Size = new System.Drawing.Size(71, 96);
			this.pictureBox1_01.TabIndex = 62;
			this.pictureBox1_01.TabStop = false;

			this.BackPicture_01.Cursor = System.Windows.Forms.Cursors.Default;
			this.BackPicture_01.Image = ((System.Drawing.Image)(resources.GetObject("BackPicture_01.Image")));
			this.BackPicture_01.Location = new System.Drawing.Point(72, 424);
			this.BackPicture_01.Name = "BackPicture_01";
			this.BackPicture_01.Size = new System.Drawing.Size(72, 96);
			this.BackPicture_01.TabIndex = 101;
			this.BackPicture_01.TabStop = false;

			this.BackPicture_02.Cursor = System.Windows.Forms.Cursors.Default;
			this.BackPicture_02.Image = ((System.Drawing.Image)(resources.GetObject("BackPicture_02.Image")));
			this.BackPicture_02.Location = new System.Drawing.Point(104, 424);
			this.BackPicture_02.Name = "BackPicture_02";
			this.BackPicture_02.Size = new System.Drawing.Size(72, 96);
			this.BackPicture_02.TabIndex = 101;
			this.BackPicture_02.TabStop = false;

			this.BackPicture_03.Cursor = System.Windows.Forms.Cursors.Default;
			this.BackPicture_03.Image = ((System.Drawing.Image)(resources.GetObject("BackPicture_03.Image")));
			this.BackPicture_03.Location = new System.Drawing.Point(136, 424);
			this.BackPicture_03.Name = "BackPicture_03";
			this.BackPicture_03.Size = new System.Drawing.Size(72, 96);
			this.BackPicture_03.TabIndex = 101;
			this.BackPicture_03.TabStop = false;

			this.BackPicture_04.Cursor = System.Windows.Forms.Cursors.Default;
			this.BackPicture_04.Image = ((System.Drawing.Image)(resources.GetObject("BackPicture_04.Image")));
			this.BackPicture_04.Location = new System.Drawing.Point(168, 424);
			this.BackPicture_04.Name = "BackPicture_04";
			this.BackPicture_04.Size = new System.Drawing.Size(72, 96);
			this.BackPicture_04.TabIndex = 101;
			this.BackPicture_04.TabStop = false;

			this.BackPicture_05.Cursor = System.Windows.Forms.Cursors.Default;
			this.BackPicture_05.Image = ((System.Drawing.Image)(resources.GetObject("BackPicture_05.Image")));
			this.BackPicture_05.Location = new System.Drawing.Point(200, 424);
			this.BackPicture_05.Name = "BackPicture_05";
			this.BackPicture_05.Size = new System.Drawing.Size(72, 96);
			this.BackPicture_05.TabIndex = 101;
			this.BackPicture_05.TabStop = false;

			this.BackPicture_06.Cursor = System.Windows.Forms.Cursors.Default;
			this.BackPicture_06.Image = ((System.Drawing.Image)(resources.GetObject("BackPicture_06.Image")));
			this.BackPicture_06.Location = new System.Drawing.Point(232, 424);
			this.BackPicture_06.Name = "BackPicture_06";
			this.BackPicture_06.Size = new System.Drawing.Size(72, 96);
			this.BackPicture_06.TabIndex = 101;
			this.BackPicture_06.TabStop = false;

			this.BackPicture_07.Cursor = System.Windows.Forms.Cursors.Default;
			this.BackPicture_07.Image = ((System.Drawing.Image)(resources.GetObject("BackPicture_07.Image")));
			this.BackPicture_07.Location = new System.Drawing.Point(264, 424);
			this.BackPicture_07.Name = "BackPicture_07";
			this.BackPicture_07.Size = new System.Drawing.Size(72, 96);
			this.BackPicture_07.TabIndex = 101;
			this.BackPicture_07.TabStop = false;

			this.BackPicture_08.Cursor = System.Windows.Forms.Cursors.Default;
			this.BackPicture_08.Image = ((System.Drawing.Image)(resources.GetObject("BackPicture_08.Image")));
			this.BackPicture_08.Location = new System.Drawing.Point(296, 424);
			this.BackPicture_08.Name = "BackPicture_08";
			this.BackPicture_08.Size = new System.Drawing.Size(72, 96);
			this.BackPicture_08.TabIndex = 101;
			this.BackPicture_08.TabStop = false;

			this.BackPicture_09.Cursor = System.Windows.Forms.Cursors.Default;
			this.BackPicture_09.Image = ((System.Drawing.Image)(resources.GetObject("BackPicture_09.Image")));
			this.BackPicture_09.Location = new System.Drawing.Point(328, 424);
			this.BackPicture_09.Name = "BackPicture_09";
			this.BackPicture_09.Size = new System.Drawing.Size(72, 96);
			this.BackPicture_09.TabIndex = 101;
			this.BackPicture_09.TabStop = false;
			
			
			this.Controls.Add(this.BackPicture_09);
			this.Controls.Add(this.BackPicture_08);
			this.Controls.Add(this.BackPicture_07);
			this.Controls.Add(this.BackPicture_06);
			this.Controls.Add(this.BackPicture_05);
			this.Controls.Add(this.BackPicture_04);
			this.Controls.Add(this.BackPicture_03);
			this.Controls.Add(this.BackPicture_02);
			this.Controls.Add(this.pictureBox4_13);
			this.Controls.Add(this.pictureBox4_12);
			this.Controls.Add(this.pictureBox4_11);
			this.Controls.Add(this.pictureBox4_10);
			this.Controls.Add(this.pictureBox4_09);
			this.Controls.Add(this.pictureBox4_08);
			this.Controls.Add(this.pictureBox4_07);
			this.Controls.Add(this.pictureBox4_06);
			this.Controls.Add(this.pictureBox4_05);
			this.Controls.Add(this.pictureBox4_04);
			this.Controls.Add(this.pictureBox4_03);
			this.Controls.Add(this.pictureBox4_02);
			this.Controls.Add(this.pictureBox4_01);
			this.Controls.Add(this.pictureBox3_13);
			this.Controls.Add(this.pictureBox3_12);
			this.Controls.Add(this.pictureBox3_11);
			this.Controls.Add(this.pictureBox3_10);
			this.Controls.Add(this.pictureBox3_09);
			this.Controls.Add(this.pictureBox3_08);
			this.Controls.Add(this.pictureBox3_07);
			this.Controls.Add(this.pictureBox3_06);
			this.Controls.Add(this.pictureBox3_05);
			this.Controls.Add(this.pictureBox3_04);
			this.Controls.Add(this.pictureBox3_03);
			this.Controls.Add(this.pictureBox3_02);
			this.Controls.Add(this.pictureBox3_01);
			this.Controls.Add(this.pictureBox2_13);
			this.Controls.Add(this.pictureBox2_12);
			this.Controls.Add(this.pictureBox2_11);
			this.Controls.Add(this.pictureBox2_10);
			this.Controls.Add(this.pictureBox2_09);
			this.Controls.Add(this.pictureBox2_08);
			this.Controls.Add(this.pictureBox2_07);
			this.Controls.Add(this.pictureBox2_06);
			this.Controls.Add(this.pictureBox2_05);
			this.Controls.Add(this.pictureBox2_04);
			this.Controls.Add(this.pictureBox2_03);
			this.Controls.Add(this.pictureBox2_02);
			this.Controls.Add(this.pictureBox2_01);
			this.Controls.Add(this.pictureBox1_13);
			this.Controls.Add(this.pictureBox1_12);
			this.Controls.Add(this.pictureBox1_11);
			this.Controls.Add(this.pictureBox1_10);
			this.Controls.Add(this.pictureBox1_09);
			this.Controls.Add(this.pictureBox1_08);
			this.Controls.Add(this.pictureBox1_07);
			this.Controls.Add(this.pictureBox1_06);
			this.Controls.Add(this.pictureBox1_05);
			this.Controls.Add(this.pictureBox1_04);
			this.Controls.Add(this.pictureBox1_03);
			this.Controls.Add(this.pictureBox1_02);
			this.Controls.Add(this.pictureBox1_01);
			this.Controls.Add(this.BackPicture_01);
			

			this.Name = "Cards";
			this.Size = new System.Drawing.Size(472, 528);

			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_09)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_08)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_07)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_06)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_05)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_04)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_03)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_02)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4_01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_09)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_08)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_07)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_06)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_05)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_04)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_03)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_02)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3_01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_09)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_08)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_07)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_06)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_05)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_04)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_03)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_02)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2_01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_09)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_08)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_07)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_06)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_05)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_04)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_03)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_02)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1_01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_02)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_03)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_04)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_05)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_06)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_07)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_08)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BackPicture_09)).EndInit();

			this.ResumeLayout(false);
		}
		#endregion
	}
}
