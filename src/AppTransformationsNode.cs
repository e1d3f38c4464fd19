using System;

// This assembly defines internal types that are only accessible from the same
// assembly.
namespace GarmeDor.Numbers
{
  /// <summary>
  /// This class represents the properties of a single number patternized
  /// result.
  /// </summary>
  internal class AppTransformationsNode
  {
    private string appUniqueId;
    private string appDisplayString;
    private string appReadableDescription;
    private AppGenericObject appCustomObject;
    private int appTreeNodeImageIndex;

    #region Object initialization methodology

    /// <summary>
    /// The custom constructor setups member field defaults.
    /// </summary>
    public AppTransformationsNode()
    {
      appUniqueId = string.Empty;
      appDisplayString = string.Empty;
      appReadableDescription = string.Empty;
      appCustomObject = new AppGenericObject();
      // -1 lies outside every zero-based index range.
      appTreeNodeImageIndex = -1;
    }

    #endregion

    #region Member field data accessor and manipulator methods

    public string UniqueID {
      get { return appUniqueId; }
      set { appUniqueId = value; }
    }

    public string NodeText {
      get { return appDisplayString; }
      set { appDisplayString = value; }
    }

    public string Description {
      get { return appReadableDescription; }
      set { appReadableDescription = value; }
    }

    public AppGenericObject Info {
      get { return appCustomObject; }
      set { appCustomObject = value; }
    }

    public int ImageIndex {
      get { return appTreeNodeImageIndex; }
      set { appTreeNodeImageIndex = value; }
    }
    #endregion
  }
}
