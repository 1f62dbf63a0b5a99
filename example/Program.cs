/*
 * Draws a fixed UART decode label into a 300×90 bitmap and saves it as decode.png. It uses a
 * DecodeView subclass whose row layout comes from a delegate that is set before drawing.
 */
using System.Drawing;

namespace Telmevia.Teltevex.Dso.Protocol.Example;

class UartDecodeView : DecodeView
{
    public override Core.IProtocolView ProtocolView => null!;
    public override Core.ITriggerSerialView TriggerSerialView => null!;
    public override ComModel.SerialProtocolType ProtocolType => default;

    public override void DrawDecodeInfo(Graphics graphics, Rectangle rectangle, Core.Decode.IProtocolPrsnt prsnt, Color foreColor, Font font) =>
        graphics.DrawString("UART 0x55 'U'", font, new SolidBrush(foreColor), GetRowRectangle(1));

    static void Main()
    {
        // Rows are 30-pixel bands, so row 1 maps to (0, 30, 300, 30), which is the middle band the
        // override draws into.
        var view = new UartDecodeView { GetRowRectangleDelegate = row => new Rectangle(0, row * 30, 300, 30) };
        using var bitmap = new Bitmap(300, 90);
        view.DrawDecodeInfo(Graphics.FromImage(bitmap), new Rectangle(0, 0, 300, 90), null!, Color.Yellow, SystemFonts.DefaultFont);
        bitmap.Save("decode.png");
    }
}
