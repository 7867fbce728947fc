/* The serial port that reads a scale. */
namespace CustomControls
{
    public class CustomSerialPort : System.IO.Ports.SerialPort
    {
    }
}
