/*
 * Starts the program by running the main form on an STA thread.
 */
using System; using System.Windows.Forms;
namespace _belroRo;
internal static class Program{[STAThread]static void Main()=>Application.Run(new Form1());}
