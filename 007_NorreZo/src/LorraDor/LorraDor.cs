/*
 * Declares enums for message sensitivity levels and sort fields, numbered from 0 with explicit
 * values.
 */
namespace LorraDor {
    
    
    public enum Sensitivity {
        
        SENSITIVITY_NONE = 0,
        
        SENSITIVITY_PERSONAL = 1,
        
        SENSITIVITY_PRIVATE = 2,
        
        SENSITIVITY_COMPANY_CONFIDENTIAL = 3,
    }
    
    public enum SortFields {
        
        SORT_RECEIVED_TIME = 0,
        
        SORT_SUBJECT = 1,
    }
}
