/*
 * Empty interface that declares no members for implementers to provide.
 */
namespace Telmevia.Teltevex.Dso.Core
{
    public interface ITriggerSerialView { }
}
