/*
 * Enumerates task states; Waiting is 0, so it is the default value.
 */
namespace UpdateAuto
{
    public enum TaskStatus
    {
        Waiting,
        Running,
        Success,
        Failed
    }
}
