namespace Favourites_Bar
{
    /// <summary>
    /// One row of FavMConfig.txt: "LineNo,Command,Tooltip".
    /// </summary>
    public class magicBtn
    {
        public string LineNo;
        public string Command;
        public string Tooltip;
    }
}
