namespace CommonLib
{
    /// <summary>
    /// Values shared between the forms of the program.
    /// </summary>
    public class clsGlobal
    {
        /// <summary>
        /// The four user flags that frmUsersSetting leaves on OK, in the order User1..User4.
        /// </summary>
        public static bool[] temp_user = new bool[4];

        public static bool bAudioSourceChanged = false;

        /// <summary>
        /// The letters of the audio channels A..D, as in AudOutA..AudOutD.
        /// </summary>
        public static string[] strAudCh = { "A", "B", "C", "D" };
    }
}
