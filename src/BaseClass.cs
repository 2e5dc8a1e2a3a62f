/*
 * Base data record for the model types in this document. Each new instance gets its own random Id
 * and a creation stamp, while its class, parent, user and other timestamp fields start unset.
 */
using System;
using System.Collections.Concurrent;
using System.Xml.Serialization;

using galdalio.sw.model.system;


namespace galdalio.sw.model
{
    public class BaseClass
    {

        public BaseClass()
        {
            try
            {
                // Guid.NewGuid gives each instance a distinct identity. Guid.Empty in the other
                // Guid fields means no link has been set.
                Id = Guid.NewGuid();
                ClassId = Guid.Empty;
                IdParent = Guid.Empty;
                // Stored as UTC ticks, which count 100-nanosecond units since 0001-01-01. A value
                // of 0 in ObjectLastAccess or ObjectDeleted marks no value yet.
                ObjectCreated = DateTime.UtcNow.Ticks;
                ObjectLastAccess= 0;
                ObjectDeleted = 0;

                UserIdCreated = Guid.Empty;
                UserIdLastAccess = Guid.Empty;
                UserIdDeleted = Guid.Empty;

                Index = 0;

                Level = 0;

                UserIdInUse = Guid.Empty;
            }
            catch (Exception)
            {
                               
            }
            finally
            {
                
            } 
        }


        public Guid Id { get; set; }

        public Guid ClassId { get; set; }

        public Guid IdParent { get; set; }


        public long ObjectCreated { get; set; }

        public long ObjectLastAccess { get; set; }

        public long ObjectDeleted { get; set; }

        public Guid UserIdCreated { get; set; }

        public Guid UserIdLastAccess { get; set; }

        public Guid UserIdDeleted { get; set; }

        public long Index { get; set; }

        public long Level { get; set; }

        public Guid UserIdInUse { get; set; }

        
    }
}
