using System.Globalization;
using System.Resources;

namespace C1.Win.C1FlexGrid.Localization
{
  /// <summary>
  /// Contains static strings that the component uses for localization.
  /// </summary>
  public static class RowDetailsStrings
  {
    #region Localization

    /// <summary>
    /// Null until a caller sets it. Nothing here creates one.
    /// </summary>
    static ResourceManager _rm;
    static CultureInfo _ci;

    /// <summary>
    /// Gets or sets a <see cref="ResourceManager"/> that the component should use to
    /// obtain localized strings.
    /// </summary>
    public static ResourceManager ResourceManager
    {
      get { return _rm; }
      set { _rm = value; }
    }

    /// <summary>
    /// Gets the <see cref="CultureInfo"/> that the component should use instead of
    /// <see cref="CultureInfo.CurrentUICulture"/> for localization purposes.
    /// </summary>
    public static CultureInfo UICulture
    {
      get
      {
        // Captured on first read. Later changes to CurrentUICulture are not picked up.
        if (_ci == null)
        {
          _ci = CultureInfo.CurrentUICulture;
        }
        return _ci;
      }
    }

    #endregion
  }
}
