// Stand-in for Xamarin.Essentials (the device): the format of an e-mail body.
namespace Xamarin.Essentials
{
    public enum EmailBodyFormat
    {
        PlainText,
        Html,
    }
}
