namespace TrendsUserSetup.Forms
{
    /// <summary>
    /// Columns of the group tree (c1Tab3Group) that LoadGroupTree fills: 5 the level, 9 the access
    /// (3 read, 6 write), 11 the mandatory flag, 12 the read-only flag (a parent item, capped at
    /// read), 13 the write flag (a screen that requires write).
    /// </summary>
    internal enum Tab3IndexEnum
    {
        ScreenMenuLevel = 5,
        ScreenAccess = 9,
        IsMandatory = 11,
        IsParentItem = 12,
        RequiresWrite = 13,
    }

    /// <summary>
    /// The levels of the screen tree in column 5: 1 a module, 2 a menu, 3 a screen.
    /// </summary>
    internal enum ScreenLevelsEnum
    {
        Menu = 2,
    }
}
