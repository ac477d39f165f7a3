/*
 * Memberless command class; tests expect it for Stand_alone and isoverlay0170.
 */
namespace ProtocalLibComomon.IQCommand
{
    public class ImageQualityV3 : IImageQualityCommand
    {
    }
}
