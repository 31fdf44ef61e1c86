/*
 * Declares a generic Clone method constrained to reference types, returning the same type T.
 */
namespace MileRex.CloneObject
{
   public interface IClone
   {
        T Clone<T>(T instance)
            where T : class;
    }
}
