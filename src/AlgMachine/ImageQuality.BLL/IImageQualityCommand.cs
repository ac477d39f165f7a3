/*
 * Empty marker interface that ImageQualityV3 and ImageQualityV4 implement without members.
 */
namespace ProtocalLibComomon.IQCommand
{
    public interface IImageQualityCommand
    {
    }
}
