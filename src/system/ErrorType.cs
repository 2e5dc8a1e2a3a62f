/*
 * Error categories; each value after UNKNOWN is a distinct power of two.
 */
namespace galdalio.sw.model.system
{
    public enum ErrorType
    {
        UNKNOWN = 0,
        BADREQUEST = 1,
        NOAUTHORIZATION = 2,
        AUTHORIZATIONTIMEOUT = 4,
        NOACCESS = 8
      
    }
}
