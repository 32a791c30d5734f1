namespace SelbeRix
{
    /// <summary>
    /// None is zero, so a default value means no corruption.
    /// </summary>
    public enum SessionCorruptionType
    {
        None = 0, //No corruption
        StartDate = 1, //A start date is out of range
        EndDate = 2, //A end date is out of range
        SessionIdTimestamp = 3, //A session ID has a timestamp out of range
        SessionId = 4  //A session ID is invalid...but the timestamp is OK!
    }
}
