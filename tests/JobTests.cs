/*
 * Tests DecodeView row lookup, ComboBoxData visibility and reading UpdatePropertyAttribute back by
 * reflection. They use a small View subclass that overrides the required members and wraps both
 * GetRowRectangle overloads.
 */
using System.Drawing;
using System.Reflection;
using Xunit;

namespace Telmevia.Teltevex.Dso.Protocol.Tests;

public class JobTests
{
    class View : DecodeView
    {
        public override Core.IProtocolView ProtocolView => null!;
        public override Core.ITriggerSerialView TriggerSerialView => null!;
        public override ComModel.SerialProtocolType ProtocolType => default;
        public override void DrawDecodeInfo(Graphics g, Rectangle r, Core.Decode.IProtocolPrsnt p, Color c, Font f) { }
        public Rectangle Row(int row) => GetRowRectangle(row);
        public Rectangle Row() => GetRowRectangle();
        /// <summary>
        /// UpdateMarkersReadBack reads this attribute back by reflection.
        /// </summary>
        [UpdateProperty("BaudRate")]
        public void UpdateBaudRate() { }
    }

    [Fact]
    public void DecodeViewRows()
    {
        var view = new View();
        // With no delegate set, the lookup is expected to return Rectangle.Empty.
        Assert.Equal(Rectangle.Empty, view.Row(2));
        view.GetRowRectangleDelegate = row => new Rectangle(0, row * 20, 100, 20);
        // With 20-pixel rows, row 2 gives y = 2 × 20 = 40.
        Assert.Equal(new Rectangle(0, 40, 100, 20), view.Row(2));
        // The overload without an argument is expected to match row 0.
        Assert.Equal(new Rectangle(0, 0, 100, 20), view.Row());
    }

    [Fact]
    public void DropDownItemsShow() => Assert.True(new ComboBoxData<int>("UART", 1).Visible);

    [Fact]
    public void UpdateMarkersReadBack() =>
        Assert.Equal("BaudRate", typeof(View).GetMethod(nameof(View.UpdateBaudRate)).GetCustomAttribute<UpdatePropertyAttribute>().PropertyName);
}
