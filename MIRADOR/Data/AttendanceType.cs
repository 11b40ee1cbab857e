/*
 * An empty public data class with only a parameterless constructor.
 */
namespace MIRADOR.Data
{
    public class AttendanceType
    {
        public AttendanceType()
        {
        }
    }
}
