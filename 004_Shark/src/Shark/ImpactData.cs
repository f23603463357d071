/*
 * Declares an empty class in the Shark namespace with no fields or behavior.
 */
namespace Shark
{
    public class ImpactData
    {

    }
}
