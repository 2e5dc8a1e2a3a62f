/*
 * Cache type that carries only the fields it inherits from BaseClass.
 */
using System.Collections.Concurrent;
using System.Xml.Serialization;


namespace galdalio.sw.model.core.system
{
    public class Cache : BaseClass
    {
        public Cache()
        {
            
        }

       



    }
}
