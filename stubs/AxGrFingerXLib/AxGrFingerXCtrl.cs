// Stand-in for the fingerprint reader's ActiveX control (a device, not rebuilt here). It is a plain
// control with no reader behind it, so that the form can host the reader under Mono.
namespace AxGrFingerXLib
{
    public class AxGrFingerXCtrl : System.Windows.Forms.Control
    {
    }
}
