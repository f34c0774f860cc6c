// Stand-in for APRSlib2, an outside library that no package registry serves:
// only the message types that iServ's iLog.cs compares a job's Status with.
// The numbers are this stand-in's own.
namespace APRSlib2
{
    public enum MessageType
    {
        JobDelete = 1,
        JobComplete = 2,
        JobDecline = 3
    }
}
