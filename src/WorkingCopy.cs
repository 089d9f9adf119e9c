namespace TortoiseCommander
{
    /// <summary>
    /// One entry of the working copy drop-down: the name shown, the folder, and the client that
    /// serves it ("S" for Subversion, "G" for Git).
    /// </summary>
    public class WorkingCopy
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Returns Name, so a sorted combo box that orders its items by ToString, as Mono's does,
        /// still orders them by the name it shows.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
