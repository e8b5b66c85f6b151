/*
 * Tests the main form's wiring end to end and the geometry of the rounded-path helper. Controls
 * are found by type. The two buttons are told apart by their ShowGlow and OutlineStyle flags.
 */
using System.Linq; using System.Windows.Forms; using _belroRo; using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization=true)]
public class FormTests{
[Fact]public void Start_ButtonsDriveTheBarAndTheBoxDrivesTheGlow(){using Form1 form=new();form.Show();
var panel=form.Controls.OfType<CustomPanel>().Single();var buttons=panel.Controls.OfType<CustomButton>().ToArray();var bar=panel.Controls.OfType<ProgressBarBar>().Single();
// Two clicks add 25 each, so the bar reads 50.
var add=buttons.Single(b=>b.ShowGlow);add.PerformClick();add.PerformClick();Assert.Equal(50,bar.Value);
buttons.Single(b=>b.OutlineStyle).PerformClick();Assert.Equal(0,bar.Value);
panel.Controls.OfType<CustomCheckBox>().Single().Checked=true;Assert.True(panel.Glow);}
[Fact]public void RoundedPath_CornersAreQuarterCirclesOfTheRadius(){using var p=Form1.GetRoundedPathPublic(0,0,100,50,10);
// The centre and points one pixel inside each edge's midpoint should lie inside the path.
foreach(var(x,y)in new[]{(50,25),(50,1),(50,49),(1,25),(99,25)})Assert.True(p.IsVisible(x,y),$"{x},{y}");
// The arcs' diameter is twice the radius, so (2,2) lies outside the corner's arc.
foreach(var(x,y)in new[]{(0,0),(2,2),(98,2),(98,48),(2,48)})Assert.False(p.IsVisible(x,y),$"{x},{y}");}
}
