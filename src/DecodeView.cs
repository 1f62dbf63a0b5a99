/*
 * Base class for protocol decode views, where subclasses supply the protocol views, type and
 * drawing, and row layout comes from a delegate set from outside.
 */
using System;
using System.Drawing;
using Telmevia.Teltevex.Dso.ComModel;
using Telmevia.Teltevex.Dso.Core;
using Telmevia.Teltevex.Dso.Core.Decode;

namespace Telmevia.Teltevex.Dso.Protocol
{
    public abstract class DecodeView : IDecodeView
    {
        public abstract IProtocolView ProtocolView { get; }
        public abstract ITriggerSerialView TriggerSerialView { get; }
        public abstract SerialProtocolType ProtocolType { get; }
        public abstract void DrawDecodeInfo(Graphics graphics, Rectangle rectangle, IProtocolPrsnt prsnt, Color foreColor, Font font);

        public Func<int, Rectangle>? GetRowRectangleDelegate { get; set; }
        /// <summary>
        /// Row defaults to 0; the delegate alone maps a row index to its rectangle.
        /// </summary>
        protected Rectangle GetRowRectangle(int row = 0)
        {
            // With no delegate assigned, returns Rectangle.Empty instead of throwing.
            if (GetRowRectangleDelegate is null) return Rectangle.Empty;
            return GetRowRectangleDelegate.Invoke(row);
        }
    }
}
