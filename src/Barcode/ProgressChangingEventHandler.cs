/*
 * Declares a delegate type for handlers that receive a sender object and a string argument.
 */
namespace Barcode
{
    public delegate void ProgressChangingEventHandler(object sender, string e);
}
