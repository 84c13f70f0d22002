/*
 * Adds nothing to Mdr.OutputParameter; it only gives the SwimSeas namespace the same type.
 */
namespace MileTra.Model.EfCore.SwimSeas
{
    public class OutputParameter<TValue> : Mdr.OutputParameter<TValue>
    {
    }
}
