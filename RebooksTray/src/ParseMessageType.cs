namespace RebooksTray
{
    public enum ParseMessageType
    {
        None,
        Info
    }
}
