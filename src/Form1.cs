/*
 * Builds a small dark window with one panel holding two buttons, a check box and a progress bar,
 * all wired through event handlers. The glowing button raises the bar by 25, the outline button
 * sets it back to 0, and the box turns the panel's glow on or off. A static helper builds the
 * rounded-rectangle outline that the form tests measure.
 */
using System.Drawing; using System.Drawing.Drawing2D; using System.Windows.Forms;
namespace _belroRo;
internal class Form1 : Form{
public Form1(){Text="_belroRo";BackColor=Color.FromArgb(15,9,20);ClientSize=new(360,220);
CustomPanel panel=new(){Location=new(20,20),Size=new(320,180),GradientTop=Color.FromArgb(37,23,50),GradientBottom=Color.FromArgb(18,12,25),BorderColor=Color.FromArgb(91,47,126)};
ProgressBarBar bar=new(){Location=new(20,140),Size=new(280,14),BarColor=Color.FromArgb(168,85,247)};
CustomButton add=new(){Text="+25",Location=new(20,20),Size=new(130,36),ShowGlow=true,BaseColor=Color.FromArgb(168,85,247),HoverColor=Color.FromArgb(216,180,254),PressColor=Color.FromArgb(126,34,206)};add.Click+=(s,e)=>bar.Value+=25;
CustomButton reset=new(){Text="Reset",Location=new(170,20),Size=new(130,36),OutlineStyle=true};reset.Click+=(s,e)=>bar.Value=0;
CustomCheckBox glow=new(){Text="Glow",Location=new(20,85),Size=new(200,24),ForeColor=Color.White};glow.CheckedChanged+=(s,e)=>panel.Glow=glow.Checked;
panel.Controls.AddRange(new Control[]{add,reset,glow,bar});Controls.Add(panel);}
/// <summary>
/// The closed outline of the rectangle with each corner a quarter circle of the radius, so the arcs
/// have a diameter of twice the radius.
/// </summary>
public static GraphicsPath GetRoundedPathPublic(int x,int y,int width,int height,int radius){int d=radius*2;GraphicsPath p=new();
// The arcs run clockwise from the top-left, at 180, 270, 0 and 90 degrees, so that each corner
// joins the next edge. For example, width 100 and radius 10 give d=20, which puts the top-right
// arc's box at x=80.
p.AddArc(x,y,d,d,180,90);p.AddArc(x+width-d,y,d,d,270,90);p.AddArc(x+width-d,y+height-d,d,d,0,90);p.AddArc(x,y+height-d,d,d,90,90);p.CloseFigure();return p;}
}
