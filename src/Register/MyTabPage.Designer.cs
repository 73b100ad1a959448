using Microsoft.VisualBasic;
namespace Register
{
    public class MyTabPage : System.Windows.Forms.Panel
    {
    }
}
