// Stand-in for the Flash ActiveX control, which does not exist here: a plain Windows Forms control.
namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : System.Windows.Forms.Control
    {
    }
}
