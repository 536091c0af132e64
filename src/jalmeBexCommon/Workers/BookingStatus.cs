/*
 * Outcomes of a booking attempt: approved, awaiting approval, or slot taken.
 */
namespace jalmeBexCommon.Workers
{
    public enum BookingStatus
    {
        Approved = 0,
        NeedsApproval = 1,
        TimeSlotUnavailable = 2,
    }
}
