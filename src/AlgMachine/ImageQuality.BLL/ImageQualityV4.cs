/*
 * Memberless command class; tests expect it for Offline and Online modes.
 */
namespace ProtocalLibComomon.IQCommand
{
    public class ImageQualityV4 : IImageQualityCommand
    {
    }
}
