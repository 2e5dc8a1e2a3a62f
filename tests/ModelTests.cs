/*
 * Checks the shared record base: every new record gets a non-empty Id and a creation stamp, other
 * stamps stay empty, XML round trips keep Id and values, and ErrorType values combine as bit
 * flags.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;

using galdalio.sw.model.system;
using galdalio.sw.model.system.environment.win;
using galdalio.sw.model.system.net;

namespace galdalio.sw.model.tests
{
    public class ModelTests
    {
        [Fact]
        public void NewRecordsGetFreshIdAndEmptyStamps()
        {
            // Reading UtcNow ticks before and after construction brackets the moment each record
            // stamps ObjectCreated, so the range check holds only if that stamp is taken in UtcNow
            // ticks during construction.
            long before = DateTime.UtcNow.Ticks;
            BaseClass[] records = { new core.system.Cache(), new license.system.Cache() };
            long after = DateTime.UtcNow.Ticks;

            // Two records of different classes built back to back must still get distinct Ids.
            Assert.NotEqual(records[0].Id, records[1].Id);
            foreach (BaseClass record in records)
            {
                Assert.NotEqual(Guid.Empty, record.Id);
                Assert.InRange(record.ObjectCreated, before, after);
                Assert.Equal(Guid.Empty, record.ClassId);
                Assert.Equal(Guid.Empty, record.IdParent);
                Assert.Equal(Guid.Empty, record.UserIdCreated);
                Assert.Equal(Guid.Empty, record.UserIdLastAccess);
                Assert.Equal(Guid.Empty, record.UserIdDeleted);
                Assert.Equal(Guid.Empty, record.UserIdInUse);
                Assert.Equal(0, record.ObjectLastAccess);
                Assert.Equal(0, record.ObjectDeleted);
                Assert.Equal(0, record.Index);
                Assert.Equal(0, record.Level);
            }
        }

        /// <summary>
        /// Serializes into a string and reads it back, so no file is touched.
        /// </summary>
        private static T RoundTrip<T>(T record)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, record);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void XmlRoundTripKeepsIdAndValues()
        {
            var webApi = new WebApi { Port = 9000 };
            WebApi webApiLoaded = RoundTrip(webApi);
            // Deserializing calls the parameterless constructor, which gives a fresh Id, so equal
            // Ids show the Id itself is written and read back.
            Assert.Equal(webApi.Id, webApiLoaded.Id);
            Assert.Equal(9000, webApiLoaded.Port);
            Assert.Equal("http", webApiLoaded.Protocol);

            var service = new Service { Username = "svc_user" };
            Service serviceLoaded = RoundTrip(service);
            Assert.Equal(service.Id, serviceLoaded.Id);
            Assert.Equal("svc_user", serviceLoaded.Username);
            Assert.Equal(5, serviceLoaded.RestartDelay);
        }

        [Fact]
        public void ErrorTypesCombineAsBits()
        {
            ErrorType errors = ErrorType.BADREQUEST | ErrorType.NOACCESS;

            Assert.True(errors.HasFlag(ErrorType.BADREQUEST));
            Assert.True(errors.HasFlag(ErrorType.NOACCESS));
            Assert.False(errors.HasFlag(ErrorType.NOAUTHORIZATION));
            // These must share no bits with BADREQUEST or NOACCESS for the combined value to fail
            // HasFlag.
            Assert.False(errors.HasFlag(ErrorType.AUTHORIZATIONTIMEOUT));
        }
    }
}
