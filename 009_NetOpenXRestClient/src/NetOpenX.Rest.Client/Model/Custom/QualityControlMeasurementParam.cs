/*
 * Inherits all three keys and SetParam from QualityControlParam and adds nothing.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class QualityControlMeasurementParam : QualityControlParam
    {
        
    }
}
