// Stand-in for the ComponentOne WinForms library: the date editor as the calendar namespace names it, the same
// editor as C1.Win.C1Input.C1DateEdit. Written from the callers.
namespace C1.Win.Calendar
{
    public class C1DateEdit : C1.Win.C1Input.C1DateEdit
    {
    }
}
