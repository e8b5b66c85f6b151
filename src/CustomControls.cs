/*
 * Custom-painted WinForms controls that draw rounded shapes from paths built by
 * Form1.GetRoundedPathPublic: a panel, a button, a checkbox and a progress bar. The panel, button
 * and bar animate with a 16 ms timer. Each tick moves a float level a fixed fraction toward its
 * target, snaps to the target when close, stops the timer and invalidates the control. A property
 * setter or mouse handler starts the timer only if it is not already running. OnPaint then reads
 * the eased level to fade glows, blend colors or size the bar.
 */
using System; using System.ComponentModel; using System.Drawing; using System.Drawing.Drawing2D; using System.Drawing.Text; using System.Windows.Forms;
namespace _belroRo;
internal class CustomPanel : Panel{private bool _glow;private float _glowLevel;private readonly System.Windows.Forms.Timer _glowTimer;
/// <summary>
/// Setting Glow only starts the timer; GlowTimer_Tick eases _glowLevel toward 1 or 0 and stops the
/// timer itself.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public bool Glow{get=>_glow;set{_glow=value;if(!_glowTimer.Enabled)_glowTimer.Start();}}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public Color GradientTop{get;set;}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public Color GradientBottom{get;set;}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public int Radius{get;set;}=12;
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public Color BorderColor{get;set;}=Color.FromArgb(40,40,40);
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public int BorderWidth{get;set;}=1;
/// <summary>
/// ApplyOpacity clamps this to 0..1 and scales each color's alpha by it. For example, alpha 255 at
/// 0.5 becomes 127 after truncation.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public float PaintOpacity{get;set;}=1f;
public CustomPanel(){DoubleBuffered=true;_glowTimer=new() { Interval=16 };_glowTimer.Tick += GlowTimer_Tick;}
/// <summary>
/// Each tick closes 20% of the remaining gap, so going from 0 toward 1 gives 0.2, 0.36, 0.488 and
/// so on. Once within 0.01, the level snaps to the target and the timer stops.
/// </summary>
private void GlowTimer_Tick(object? sender,EventArgs e){float d=_glow?1f:0f;_glowLevel+=(d-_glowLevel)*.20f;if(Math.Abs(d-_glowLevel)<.01f){_glowLevel=d;_glowTimer.Stop();}Invalidate();}
private Color ApplyOpacity(Color color)=>Color.FromArgb((int)(color.A*Math.Clamp(PaintOpacity,0f,1f)),color);
protected override void OnPaint(PaintEventArgs e){var g=e.Graphics;g.SmoothingMode=SmoothingMode.AntiAlias;
using GraphicsPath path=Form1.GetRoundedPathPublic(0,0,Width-1,Height-1,Radius);
// The glow is drawn before the fill, so the fill covers the part of the 4-pixel pen inside the
// path. Its alpha reaches 130 at full glow.
if(_glowLevel>.01f){using Pen glow=new(Color.FromArgb((int)(130*_glowLevel),168,85,247),4);g.DrawPath(glow,path);}
Rectangle rect=new(0,0,Width-1,Height-1);
// The gradient is used only when both colors are set; otherwise BackColor fills the path. An angle
// of 90 runs the gradient from top to bottom.
if(GradientTop!=Color.Empty&&GradientBottom!=Color.Empty){using LinearGradientBrush b=new(rect,ApplyOpacity(GradientTop),ApplyOpacity(GradientBottom),90f);g.FillPath(b,path);}
else{using SolidBrush b=new(ApplyOpacity(BackColor));g.FillPath(b,path);}
if(BorderWidth>0){using Pen pen=new(ApplyOpacity(BorderColor),BorderWidth);g.DrawPath(pen,path);}
// The base call comes last, so Paint event handlers draw over the custom background.
base.OnPaint(e);}
}
/// <summary>
/// Eases _hoverLevel toward 1 while hovered and 0 otherwise, 24% of the gap per tick, and paints
/// from that level.
/// </summary>
internal class CustomButton : Button{private bool _hovered;private bool _pressed;private float _hoverLevel;private readonly System.Windows.Forms.Timer _hoverTimer;
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public bool ShowGlow{get;set;}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public bool OutlineStyle{get;set;}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public bool RgbBorder{get;set;}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public int Radius{get;set;}=10;
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public Color BaseColor{get;set;}=Color.FromArgb(255,255,255);
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public Color HoverColor{get;set;}=Color.FromArgb(220,220,220);
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public Color PressColor{get;set;}=Color.FromArgb(180,180,180);
/// <summary>
/// UserPaint and AllPaintingInWmPaint let OnPaint draw the whole button with no system background
/// or border.
/// </summary>
public CustomButton(){DoubleBuffered=true;SetStyle(ControlStyles.OptimizedDoubleBuffer|ControlStyles.AllPaintingInWmPaint|ControlStyles.UserPaint|ControlStyles.ResizeRedraw,true);FlatStyle=FlatStyle.Flat;FlatAppearance.BorderSize=0;ForeColor=Color.White;_hoverTimer=new() { Interval=16 };_hoverTimer.Tick += HoverTimer_Tick;}
private void HoverTimer_Tick(object? sender,EventArgs e){float t=_hovered?1f:0f;_hoverLevel+=(t-_hoverLevel)*.24f;if(Math.Abs(t-_hoverLevel)<.01f){_hoverLevel=t;_hoverTimer.Stop();}Invalidate();}
private void StartHoverAnimation(){if(!_hoverTimer.Enabled)_hoverTimer.Start();}
protected override void OnMouseEnter(EventArgs e){_hovered=true;StartHoverAnimation();base.OnMouseEnter(e);}
/// <summary>
/// Leaving also clears _pressed, so a press that ends outside the button does not keep the press
/// color.
/// </summary>
protected override void OnMouseLeave(EventArgs e){_hovered=false;_pressed=false;StartHoverAnimation();base.OnMouseLeave(e);}
protected override void OnMouseDown(MouseEventArgs e){_pressed=true;Invalidate();base.OnMouseDown(e);}
protected override void OnMouseUp(MouseEventArgs e){_pressed=false;Invalidate();base.OnMouseUp(e);}
/// <summary>
/// Linear per-channel interpolation, truncated to int. For example, R 255 toward 220 at 0.5 gives
/// 237.5, which becomes 237.
/// </summary>
private static Color Blend(Color from,Color to,float amount)=>Color.FromArgb((int)(from.A+(to.A-from.A)*amount),(int)(from.R+(to.R-from.R)*amount),(int)(from.G+(to.G-from.G)*amount),(int)(from.B+(to.B-from.B)*amount));
protected override void OnPaint(PaintEventArgs e){var g=e.Graphics;g.SmoothingMode=SmoothingMode.AntiAlias;g.TextRenderingHint=TextRenderingHint.ClearTypeGridFit;
Rectangle rect=new(0,0,Width-1,Height-1);
using GraphicsPath path=Form1.GetRoundedPathPublic(0,0,Width-1,Height-1,Radius);
// The press color overrides the hover blend while the mouse button is down.
Color fill=_pressed?PressColor:Blend(BaseColor,HoverColor,_hoverLevel);
if(ShowGlow&&_hoverLevel>.01f){using Pen outer=new(Color.FromArgb((int)(100*_hoverLevel),HoverColor),4);g.DrawPath(outer,path);}
// The outline style fills with a blend of two fixed dark colors and ignores BaseColor, HoverColor
// and PressColor.
if(OutlineStyle){using SolidBrush b=new(Blend(Color.FromArgb(17,11,24),Color.FromArgb(45,26,62),_hoverLevel));g.FillPath(b,path);}
else{using LinearGradientBrush brush=new(rect,fill,ControlPaint.Dark(fill,.15f),90f);g.FillPath(brush,path);
// The gloss is a rounded path over the top half, shading from faint translucent white at the top
// to fully transparent.
Rectangle glossRect=new(1,1,Width-3,Height/2-1);using GraphicsPath gloss=Form1.GetRoundedPathPublic(1,1,Width-3,Height/2-1,Radius);using LinearGradientBrush lg=new(glossRect,Color.FromArgb(30,255,255,255),Color.FromArgb(0,255,255,255),90f);g.FillPath(lg,gloss);
}
// Text is centered over the whole button rect and drawn last, so it sits on top of the fill and
// gloss.
TextRenderer.DrawText(g,Text,Font,rect,ForeColor,TextFormatFlags.HorizontalCenter|TextFormatFlags.VerticalCenter);
}
}
/// <summary>
/// Hover only switches colors and repaints at once; unlike the button, it has no animation.
/// </summary>
internal class CustomCheckBox : CheckBox{private bool _hovered;public CustomCheckBox(){DoubleBuffered=true;SetStyle(ControlStyles.OptimizedDoubleBuffer|ControlStyles.AllPaintingInWmPaint|ControlStyles.UserPaint|ControlStyles.ResizeRedraw,true);FlatStyle=FlatStyle.Flat;FlatAppearance.BorderSize=0;}
protected override void OnMouseEnter(EventArgs e){_hovered=true;Invalidate();base.OnMouseEnter(e);}
protected override void OnMouseLeave(EventArgs e){_hovered=false;Invalidate();base.OnMouseLeave(e);}
protected override void OnPaint(PaintEventArgs e){var g=e.Graphics;g.SmoothingMode=SmoothingMode.AntiAlias;using SolidBrush bg=new(BackColor);g.FillRectangle(bg,ClientRectangle);
// An 18-pixel box sits at the left edge, centered vertically. For example, a Height of 24 gives
// y=3.
int size=18,x=0,y=(Height-size)/2;
using GraphicsPath box=Form1.GetRoundedPathPublic(x,y,size,size,4);
// The check mark is two strokes at fixed offsets from the box origin, so it fits only the 18-pixel
// size.
if(Checked){Color c=_hovered?Color.FromArgb(216,180,254):Color.FromArgb(168,85,247);using LinearGradientBrush fill=new(new Rectangle(x,y,size,size),c,Color.FromArgb(126,34,206),90f);g.FillPath(fill,box);using Pen ck=new(Color.Black,2.2f){StartCap=LineCap.Round,EndCap=LineCap.Round};g.DrawLine(ck,x+4,y+9,x+7,y+12);g.DrawLine(ck,x+7,y+12,x+14,y+5);}
else{using SolidBrush bgBox=new(_hovered?Color.FromArgb(37,23,50):Color.FromArgb(18,12,25));g.FillPath(bgBox,box);using Pen border=new(Color.FromArgb(91,47,126),1.5f);g.DrawPath(border,box);}
// Text starts 8 pixels right of the box and is centered vertically.
Rectangle textRect=new(x+size+8,0,Width-size-8,Height);TextRenderer.DrawText(g,Text,Font,textRect,ForeColor,TextFormatFlags.VerticalCenter);
}
}
internal class ProgressBarBar : Control{private int _value;private float _displayValue;private readonly System.Windows.Forms.Timer _animationTimer;
/// <summary>
/// Values are clamped, so 150 is stored as 100 and -5 as 0.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public int Value{get=>_value;set{_value=Math.Clamp(value,0,100);if(!_animationTimer.Enabled)_animationTimer.Start();}}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public Color BarColor{get;set;}=Color.FromArgb(255,255,255);
public ProgressBarBar(){DoubleBuffered=true;SetStyle(ControlStyles.SupportsTransparentBackColor,true);BackColor=Color.Transparent;_animationTimer=new() { Interval=16 };_animationTimer.Tick += AnimationTimer_Tick;}
/// <summary>
/// _displayValue closes 18% of the gap each tick and snaps once within 0.1.
/// </summary>
private void AnimationTimer_Tick(object? sender,EventArgs e){_displayValue+=(_value-_displayValue)*.18f;if(Math.Abs(_value-_displayValue)<.1f){_displayValue=_value;_animationTimer.Stop();}Invalidate();}
/// <summary>
/// A radius of half the height, at least 1, gives the track pill-shaped ends.
/// </summary>
protected override void OnPaint(PaintEventArgs e){var g=e.Graphics;g.SmoothingMode=SmoothingMode.AntiAlias;int r=Math.Max(1,Height/2);using GraphicsPath bg=Form1.GetRoundedPathPublic(0,0,Width-1,Height-1,r);using SolidBrush bgFill=new(Color.FromArgb(15,9,20));g.FillPath(bgFill,bg);
// This tests the target _value, not _displayValue, so setting 0 hides the fill at once while the
// timer keeps easing.
if(_value<=0)return;
// The fill is at least Height wide so its rounded ends can form. For example, Width 201 at 3%
// gives 6, which is raised to a Height of 12.
int w=(int)((Width-1)*(_displayValue/100.0));if(w<Height)w=Height;
// The gradient runs horizontally from BarColor to a fixed purple across the filled width only.
Rectangle rect=new(0,0,w,Height);using GraphicsPath fg=Form1.GetRoundedPathPublic(0,0,w-1,Height-1,r);using LinearGradientBrush brush=new(rect,BarColor,Color.FromArgb(126,34,206),0f);g.FillPath(brush,fg);
}
}
