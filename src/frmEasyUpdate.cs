namespace zenneRa
{
    public class frmEasyUpdate
    {
        /// <summary>
        /// State of a planned copy (clsFilecopy); every plan starts as DontKnow.
        /// </summary>
        public enum CopyStatus
        {
            DontKnow
        }
    }
}
