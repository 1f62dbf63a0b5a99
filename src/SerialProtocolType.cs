/*
 * Enum with no named members, so default gives the unnamed value zero.
 */
namespace Telmevia.Teltevex.Dso.ComModel
{
    public enum SerialProtocolType { }
}
