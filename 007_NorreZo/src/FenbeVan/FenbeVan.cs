/*
 * Defines display-option enums for buttons, booleans, alignment, scroll bars and check or radio
 * style, each with explicit integer values.
 */
namespace FenbeVan {
    
    public enum FenbeVanButtonStyle {
        
        Default = 0,
        
        Flat = 1,
        
        Button3D = 2,
    }
    
    /// <summary>
    /// Three states rather than a bool, so 0 means neither True nor False.
    /// </summary>
    public enum FenbeVanDefaultBoolean {
        
        Default = 0,
        
        True = 1,
        
        False = 2,
    }
    
    public enum FenbeVanHAlign {
        
        Default = 0,
        
        Left = 1,
        
        Center = 2,
        
        Right = 3,
    }
    
    /// <summary>
    /// Both (3) equals Vertical (1) OR Horizontal (2) numerically, though the enum has no Flags
    /// attribute.
    /// </summary>
    public enum FenbeVanScrollBars {
        
        None = 0,
        
        Vertical = 1,
        
        Horizontal = 2,
        
        Both = 3,
    }
    
    public enum FenbeVanVAlign {
        
        Default = 0,
        
        Top = 1,
        
        Middle = 2,
        
        Bottom = 3,
    }
    
    public enum FenbeVanWinCheckRadioStyle {
        
        CheckRadioBox = 0,
        
        Button = 1,
    }
}
