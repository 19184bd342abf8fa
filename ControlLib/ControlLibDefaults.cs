/*
 * Declares an empty class with only a public constructor that does nothing.
 */
namespace ControlLib
{
    public class ControlLibDefaults
    {
            public ControlLibDefaults()
            {
        }
    }
}
