namespace ValvoFen
{
    // The wait form the login shows while it loads the chosen database (WaitForm1's look).
    public class WaitForm2 : WaitForm1
    {
    }
}
