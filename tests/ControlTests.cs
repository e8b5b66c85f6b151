/*
 * Each test checks a custom control by rendering it to a bitmap and reading pixel colours. Paint
 * renders with DrawToBitmap and compares colours within a tolerance. It also pumps the message
 * loop so that timer-driven fades can advance. A test calls Ticks before sampling wherever the
 * change is animated. Where a test samples without Ticks, it expects the change to show at once.
 */
using System; using System.Diagnostics; using System.Drawing; using System.Windows.Forms; using _belroRo; using Xunit;
static class Paint{
/// <summary>
/// The caller owns the returned bitmap and must dispose it.
/// </summary>
public static Bitmap Of(Control c){Bitmap b=new(c.Width,c.Height);c.DrawToBitmap(b,new Rectangle(0,0,c.Width,c.Height));return b;}
public static Color At(Control c,int x,int y){using var b=Of(c);return b.GetPixel(x,y);}
/// <summary>Lets the 16 ms timers tick for a bounded time.</summary>
public static void Ticks(int ms=1000){var sw=Stopwatch.StartNew();while(sw.ElapsedMilliseconds<ms){Application.DoEvents();System.Threading.Thread.Sleep(2);}}
/// <summary>
/// Each channel must lie within tol of its target, inclusive, for the colours to count as near.
/// </summary>
public static bool Near(Color c,int r,int g,int b,int tol=20)=>Math.Abs(c.R-r)<=tol&&Math.Abs(c.G-g)<=tol&&Math.Abs(c.B-b)<=tol;
}
public class CustomPanelTests{
[Fact]public void Fill_GradientWhenBothSetElseBackColor_ScaledByOpacity(){CustomPanel p=new(){Size=new(100,100),BackColor=Color.Lime,GradientTop=Color.Red,GradientBottom=Color.Blue,BorderWidth=0};
Color top=Paint.At(p,50,5),bottom=Paint.At(p,50,94);Assert.True(top.R>top.B&&top.R>top.G,$"{top}");Assert.True(bottom.B>bottom.R&&bottom.B>bottom.G,$"{bottom}");
p.GradientBottom=Color.Empty;Assert.True(Paint.Near(Paint.At(p,50,5),0,255,0),"BackColor when one gradient colour is empty");
// With both gradient colours red and opacity 0.5, the red channel is expected near 255 × 0.5 ≈
// 127, within the default tolerance of 20.
p.BackColor=Color.Black;p.GradientBottom=Color.Red;p.PaintOpacity=.5f;Color half=Paint.At(p,50,50);Assert.True(Paint.Near(half,127,0,0),$"{half}");}
[Fact]public void Glow_FadesInAtTheCornerAndOutUntilTheTimerStops(){using Form host=new();CustomPanel p=new(){Size=new(100,100),BackColor=Color.Black,BorderWidth=0};host.Controls.Add(p);host.Show();
Assert.True(Paint.Near(Paint.At(p,3,3),0,0,0),"no glow at rest");
p.Glow=true;Paint.Ticks();Color on=Paint.At(p,3,3);Assert.True(on.B>on.G+40&&on.R>on.G,$"{on}");
p.Glow=false;Paint.Ticks();Assert.True(Paint.Near(Paint.At(p,3,3),0,0,0),"glow faded out");
// Once the glow has faded, 300 ms with no Invalidated events shows that the panel no longer
// repaints on its own.
int paints=0;p.Invalidated+=(s,e)=>paints++;Paint.Ticks(300);Assert.Equal(0,paints);}
}
public class CustomButtonTests{
/// <summary>
/// Exposes the protected mouse handlers so the hover and press states can be driven without real
/// input.
/// </summary>
class Probe : CustomButton{public void Hover()=>OnMouseEnter(EventArgs.Empty);public void Away()=>OnMouseLeave(EventArgs.Empty);public void Down()=>OnMouseDown(new(MouseButtons.Left,1,5,5,0));}
[Fact]public void Fill_FollowsBaseThenHoverThenPress_AndLeavingEndsThePress(){Probe b=new(){Size=new(100,30),BaseColor=Color.Red,HoverColor=Color.Blue,PressColor=Color.Lime};
Color c=Paint.At(b,50,22);Assert.True(c.R>c.B&&c.R>c.G,$"rest {c}");
b.Hover();Paint.Ticks();c=Paint.At(b,50,22);Assert.True(c.B>c.R&&c.B>c.G,$"hover {c}");
b.Down();c=Paint.At(b,50,22);Assert.True(c.G>c.R&&c.G>c.B,$"pressed {c}");
// This asserts only that the fill is no longer green-dominant. It does not check which colour
// replaces it.
b.Away();c=Paint.At(b,50,22);Assert.False(c.G>c.R&&c.G>c.B,$"left {c}");}
[Fact]public void OutlineStyle_IgnoresBaseColor(){CustomButton b=new(){Size=new(100,30),OutlineStyle=true,BaseColor=Color.Red};using var red=Paint.Of(b);b.BaseColor=Color.Blue;using var blue=Paint.Of(b);
// Every pixel must match, so BaseColor has no visible effect in outline style.
for(int x=0;x<100;x++)for(int y=0;y<30;y++)Assert.Equal(red.GetPixel(x,y),blue.GetPixel(x,y));}
}
public class CustomCheckBoxTests{
class Box : CustomCheckBox{public void Toggle()=>OnClick(EventArgs.Empty);}
[Fact]public void Paint_CheckedPurpleWithTick_UncheckedDarkWithBorder_ClickToggles(){Box c=new(){Size=new(100,24),BackColor=Color.Black};const int y=3;
c.Toggle();Assert.True(c.Checked);
// Checked means a purple fill, with blue above red and red well above green, and a dark tick whose
// channels sum to under 150.
using(var b=Paint.Of(c)){Color fill=b.GetPixel(4,y+4),tick=b.GetPixel(7,y+12);Assert.True(fill.B>fill.R&&fill.R>fill.G+40,$"{fill}");Assert.True(tick.R+tick.G+tick.B<150,$"tick {tick}");}
c.Toggle();Assert.False(c.Checked);
using(var b=Paint.Of(c)){Assert.True(Paint.Near(b.GetPixel(4,y+4),18,12,25),$"{b.GetPixel(4,y+4)}");Color edge=b.GetPixel(0,y+9);Assert.True(edge.B>edge.R&&edge.R>edge.G+20,$"border {edge}");}}
}
public class ProgressBarBarTests{
static bool Filled(Color c)=>c.B>100;
/// <summary>
/// The width of 201 makes the expected fill at value 50 end near x=100. The test samples x=90,
/// which should be filled, and x=110, which should not.
/// </summary>
[Fact]public void Value_IsClampedAndTheFillSlidesToIt_ZeroEmptiesAtOnce(){ProgressBarBar p=new(){Size=new(201,10),Value=150};Assert.Equal(100,p.Value);p.Value=-5;Assert.Equal(0,p.Value);
p.Value=50;Paint.Ticks();Color inside=Paint.At(p,90,5),beyond=Paint.At(p,110,5);Assert.True(Filled(inside),$"{inside}");Assert.False(Filled(beyond),$"{beyond}");
// No Ticks here, so the bar must show empty at once instead of sliding down.
p.Value=0;Color empty=Paint.At(p,50,5);Assert.False(Filled(empty),$"{empty}");}
}
