/*
 * Plain panel type that MyTabControl holds as its switchable pages.
 */
namespace Register
{
    public class MyTabPage : System.Windows.Forms.Panel
    {
    }
}
