/*
 * Exercises the 3D graph control through its public calls: setting a range and fitting it to
 * plotted points, the 2D mode, plane and view-angle choices, shapes and texts, and saving to and
 * loading from a profile. Each test builds a new control. Range reads the range back as a centre
 * and a radius per axis, so every SetRange corner pair is checked as its midpoint and half span.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class Graphic3DTests
    {
        public Graphic3DTests()
        {
            // xUnit creates a new instance for every test, so the library is initialised before
            // each test runs.
            CLorvarenInit.Init();
        }

        /// <summary>
        /// Packs the range in the order the assertions use: the three centres, then the three
        /// radii.
        /// </summary>
        private static double[] Range(CLorvaren3DGraphic g)
        {
            return new[] { g.CenterX, g.CenterY, g.CenterZ, g.RadiusX, g.RadiusY, g.RadiusZ };
        }

        [Fact]
        public void RangeIsCentreAndHalfSpanAndAdjustCoversThePoints()
        {
            using (var form = new Form())
            using (var g = new CLorvaren3DGraphic())
            {
                form.Controls.Add(g);
                form.Show();
                // Corners (-2,0,10) and (4,6,20) give x centre 1 and half span 3, y centre 3 and
                // half span 3, and z centre 15 and half span 5.
                g.SetRange(-2, 0, 10, 4, 6, 20);
                Assert.Equal(new[] { 1.0, 3.0, 15.0, 3.0, 3.0, 5.0 }, Range(g));

                g.PutData(0, 1, 1, 1);
                g.PutData(3, new AJC3DVEC { x = 5, y = -3, z = 9 });
                // The points (1,1,1) of item 0 and (5,-3,9) of item 3 are spanned together: x 1..5
                // gives 3 and 2, y -3..1 gives -1 and 2, and z 1..9 gives 5 and 4.
                g.AdjustRange();
                Assert.Equal(new[] { 3.0, -1.0, 5.0, 2.0, 2.0, 4.0 }, Range(g));

                // The x and y radii both become 4, the value of the z radius, which was also the
                // largest of the three.
                g.SetSameRadius();
                Assert.Equal(4.0, g.RadiusX);
                Assert.Equal(4.0, g.RadiusY);

                g.PurgeData();
                g.SetRange(0, 0, 0, 2, 2, 2);
                g.AdjustRange();                    // no points: the range stays
                Assert.Equal(new[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0 }, Range(g));

                // With room for two points in item 0, (100,100,100) is pushed out. Only (0,0,0)
                // and (2,2,2) remain, and their span again gives centre 1 and radius 1.
                g.SetMaxPlot(0, 2);                 // the oldest point is dropped
                g.PutData(0, 100, 100, 100);
                g.PutData(0, 0, 0, 0);
                g.PutData(0, 2, 2, 2);
                g.AdjustRange();
                Assert.Equal(new[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0 }, Range(g));
            }
        }

        [Fact]
        public void TwoDimensionalModeTakesXAndYOnly()
        {
            using (var g = new CLorvaren3DGraphic())
            {
                // Sets z to centre 5 and radius 1 before the 2D mode, to show that the later 2D
                // calls leave z as it is.
                g.SetRange(0, 0, 4, 2, 2, 6);
                g.Mode2D = true;
                // In 2D mode the range takes only the x and y corners.
                g.SetRange(-1, -1, 1, 3);
                g.PutData(0, 10, 20);
                g.PutData(0, 12, 24);
                // The points (10,20) and (12,24) give x centre 11 with radius 1, and y centre 22
                // with radius 2.
                g.AdjustRange();
                Assert.Equal(new[] { 11.0, 22.0, 5.0, 1.0, 2.0, 1.0 }, Range(g));
                // Calls that need the third axis throw while the 2D mode is on.
                Assert.Throws<InvalidOperationException>(() => g.SetRange(0, 0, 0, 1, 1, 1));
                Assert.Throws<InvalidOperationException>(() => g.SetAnyPlane(EAJCPLANEAXIS.PLANE_X, EAJCPLANEAXIS.PLANE_ZP));
            }
        }

        [Fact]
        public void PlaneRefusesTheSameAxisTwice()
        {
            using (var g = new CLorvaren3DGraphic())
            {
                g.SetAnyPlane(EAJCPLANEAXIS.PLANE_Y, EAJCPLANEAXIS.PLANE_ZM);
                Assert.Throws<InvalidOperationException>(() => g.SetAnyPlane(EAJCPLANEAXIS.PLANE_X, EAJCPLANEAXIS.PLANE_X));
                // PLANE_ZP and PLANE_ZM name the same axis, so this pair is refused just like
                // PLANE_X given twice.
                Assert.Throws<InvalidOperationException>(() => g.SetAnyPlane(EAJCPLANEAXIS.PLANE_ZP, EAJCPLANEAXIS.PLANE_ZM));
            }
        }

        [Fact]
        public void AnglesShapesAndTexts()
        {
            using (var g = new CLorvaren3DGraphic())
            {
                // A view vector along +x reads back as no X turn and a 90-degree Y turn.
                g.SetAngle(new AJC3DVEC { x = 1, y = 0, z = 0 });   // seen from +x
                Assert.Equal(0.0, g.RotateX, 9);
                Assert.Equal(90.0, g.RotateY, 9);
                g.SetAngleXZ();                                      // seen from the top
                Assert.Equal(90.0, g.RotateX, 9);
                g.SetAngle(10, 20, 30);
                Assert.Equal(30.0, g.RotateZ);

                g.Line(2, 0, 0, 0, 1, 1, 1, true);
                g.Sphere(2, 0, 0, 0, 1, 1, 1, 8, 8);
                // PurgeShape drops the item-2 shapes made by the line and the sphere above.
                g.PurgeShape(2);
                // Each TextOut returns its own id, which PurgeText takes to remove that one text.
                int a = g.TextOut(1.0, 2.0, 3.0, "a"), b = g.TextOut(EAJCTXOMD.HRMD_LEFT, 1.0, 2.0, "b");
                Assert.NotEqual(a, b);
                Assert.True(g.PurgeText(b));
                // The id is gone after the first purge, so a second purge reports false; PurgeText
                // with no id then clears the rest.
                Assert.False(g.PurgeText(b));
                Assert.True(g.PurgeText());
            }
        }

        [Fact]
        public void SettingsComeBackFromTheProfile()
        {
            // Both controls save and load within the same TempIni scope, so the second control
            // reads what the first one stored.
            using (new TempIni())
            {
                using (var g = new CLorvaren3DGraphic())
                {
                    g.SetRange(0, 0, 0, 8, 6, 4);
                    g.RotateY = 33;
                    g.ShowAxisY = true;
                    g.SetFilter(5, false);
                    g.SetItemColorP(5, System.Drawing.Color.FromArgb(10, 20, 30));
                    g.SetMaxPlot(5, 7);
                    g.SaveToProfile("G3d");
                }
                // A fresh control loads under the same section name. Corners (0,0,0) and (8,6,4)
                // come back as centres 4, 3, 2 with the same radii.
                using (var g = new CLorvaren3DGraphic())
                {
                    g.LoadFromProfile("G3d");
                    Assert.Equal(new[] { 4.0, 3.0, 2.0, 4.0, 3.0, 2.0 }, Range(g));
                    Assert.Equal(33.0, g.RotateY);
                    Assert.True(g.ShowAxisY);
                    Assert.False(g.GetFilter(5));
                    Assert.Equal(System.Drawing.Color.FromArgb(10, 20, 30).ToArgb(), g.GetItemColorP(5).ToArgb());
                    Assert.Equal(7, g.GetMaxPlot(5));
                }
            }
        }
    }
}
