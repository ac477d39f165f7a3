/*
 * Exposes one process-wide instance carrying a settable support flag.
 */
namespace Common.Params
{
    public class ConstValue
    {
        public static ConstValue Instance { get; } = new ConstValue();

        public bool IsSupportOrNot { get; set; }
    }
}
