/*
 * Checks the SEAS data and service contracts with no server. DTOs are written with
 * DataContractSerializer and read back, and every service contract interface is loaded into a WCF
 * description and a client channel. Y/N flags, the TicketListDTO IsLate link and members missing
 * from a message are tried at their edges. Xml, Read and RoundTrip share one serializer path, so
 * comparing the Xml of an object with that of its round trip shows whether any member was lost.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;
using SEAS.Interfaces.DataContracts;
using SEAS.Interfaces.Model;

namespace Backend.Tests;

public class SeasInterfacesTests
{
    static string Xml<T>(T o)
    {
        var sw = new StringWriter();
        // The writer is disposed before ToString so that its buffered output reaches the
        // StringWriter.
        using (var w = XmlWriter.Create(sw)) new DataContractSerializer(typeof(T)).WriteObject(w, o);
        return sw.ToString();
    }

    static T Read<T>(string xml) => (T)new DataContractSerializer(typeof(T)).ReadObject(XmlReader.Create(new StringReader(xml)))!;

    static T RoundTrip<T>(T o) => Read<T>(Xml(o));

    [Fact]
    public void DataContractsCarryTheirValuesAcrossTheWire()
    {
        // The nested Physical, Mailing and Geographic members and the SEASType fields inside them
        // are set through .Value without being created, so the test relies on the constructors
        // creating them.
        var f = new FacilityDTO { FacilityId = 7, Name = new SEASType<string>("Mill"), IsPortable = new SEASType<bool>(true) };
        f.Physical.P_StreetName.Value = "Main";
        f.Physical.P_PoBox.Value = "12A";
        f.Mailing.M_PoBox.Value = 44;
        f.Mailing.M_CountryEn.Value = "Canada";
        f.Geographic.Latitude.Value = 45.5m;
        var m = new SEASMessageDTO();
        m.MessageId.Value = 3;
        m.ContentFR.Value = "Bonjour";
        m.ValidUntil.Value = new DateTime(2030, 1, 2);
        var oob = new OutOfBandStatusDTO { OOBKey = "K-1", Created = new DateTime(2024, 5, 6) };
        var status = new StatusDTO { Version = "1.0", EmailExchangeQuery = "OK" };

        var (f2, m2, oob2, status2) = (RoundTrip(f), RoundTrip(m), RoundTrip(oob), RoundTrip(status));

        // Comparing the whole XML of each original and its copy catches any member that was
        // dropped or changed; StatusDTO is checked by its fields instead.
        Assert.Equal((Xml(f), Xml(m), Xml(oob)), (Xml(f2), Xml(m2), Xml(oob2)));
        Assert.True((bool)f2.IsPortable);
        // Each explicit cast unwraps a SEASType; a null wrapper would read as the default value.
        Assert.Equal(("Mill", "Main", "12A", 44, "Canada", 45.5m), ((string)f2.Name, (string)f2.Physical.P_StreetName, (string)f2.Physical.P_PoBox, (int)f2.Mailing.M_PoBox, (string)f2.Mailing.M_CountryEn, (decimal)f2.Geographic.Latitude));
        Assert.Equal((3, "Bonjour", (DateTime?)new DateTime(2030, 1, 2)), ((int)m2.MessageId, (string)m2.ContentFR, (DateTime?)m2.ValidUntil));
        Assert.Equal(("K-1", new DateTime(2024, 5, 6)), (oob2.OOBKey, oob2.Created));
        Assert.Equal(("1.0", "OK"), (status2.Version, status2.EmailExchangeQuery));
    }

    [Fact]
    public void EveryServiceContractLoadsAndGetsAClientChannel()
    {
        // With false, only types that declare ServiceContract themselves are counted.
        var contracts = typeof(FacilityDTO).Assembly.GetTypes().Where(t => t.IsDefined(typeof(ServiceContractAttribute), false)).ToList();
        // Adding or removing a contract changes this count of 32.
        Assert.Equal(32, contracts.Count);
        foreach (var t in contracts)
        {
            Assert.NotEmpty(ContractDescription.GetContract(t).Operations);
            // ChannelFactory<T> is made through reflection because each contract type is known
            // only at run time.
            var factory = (ChannelFactory)Activator.CreateInstance(typeof(ChannelFactory<>).MakeGenericType(t), new BasicHttpBinding(), new EndpointAddress("http://localhost/seas"))!;
            Assert.IsAssignableFrom(t, factory.GetType().GetMethod("CreateChannel", Type.EmptyTypes)!.Invoke(factory, null));
            // Abort releases the factory without a graceful close; nothing was sent on it.
            factory.Abort();
        }
    }

    [Fact]
    public void YesNoFlagsReadAndWriteBothWaysIncludingNull()
    {
        var f = new FacilityDTO();
        Assert.False((bool)f.IsPortable); // the constructor leaves the flag null
        f.IsPortable = new SEASType<bool>(true);
        Assert.True((bool)f.IsPortable);
        f.IsPortable = new SEASType<bool>(false);
        Assert.False((bool)f.IsPortable);
        var s = new OperationScheduleDTO { isSundayIndicator = new SEASType<bool>(true) };
        // The Monday flag was never set, so its null wrapper reads as false.
        Assert.Equal((false, true), ((bool)s.isMondayIndicator, (bool)s.isSundayIndicator));
        var read = Read<OperationScheduleDTO>("<OperationScheduleDTO/>"); // fields read empty stay null
        Assert.False((bool)read.isFridayIndicator);
        // A null flag is still written to the XML as an element.
        Assert.Contains("<isFridayIndicator", Xml(read));
    }

    [Fact]
    public void TicketListFlaggedLateFollowsIsLateOverTheWire()
    {
        // IsLate 1 reads as flagged; 2 and the default 0 do not.
        Assert.Equal((true, false, false), (new TicketListDTO { IsLate = 1 }.FlaggedLate, new TicketListDTO { IsLate = 2 }.FlaggedLate, new TicketListDTO().FlaggedLate));
        Assert.Equal(1, RoundTrip(new TicketListDTO { IsLate = 1 }).IsLate);
        // The initializer sets IsLate to 1 first, then FlaggedLate false sets it back to 0.
        Assert.Equal(0, new TicketListDTO { IsLate = 1, FlaggedLate = false }.IsLate);
    }

    [Fact]
    public void OrganizationSearchBNumberConvertsBetweenIntAndString()
    {
        // A new instance reads BNumber as 0.
        Assert.Equal(0, new OrganizaitonSearchResults().BNumber);
        Assert.Equal(123456789, RoundTrip(new OrganizaitonSearchResults { BNumber = 123456789 }).BNumber);
    }

    [Fact]
    public void OutOfBandWrappedFieldsHoldValuesAndSurviveMissingElements()
    {
        var d = new OutOfBandDetailsDTO();
        Assert.True(d.ProgramName == null && d.NumberOfKeys == null);
        var b = new BatchOutOfBandDetailsDTO();
        Assert.True(b.NumberOfKeys == null && b.Batch == 0);

        // members missing from a message leave the wrapped fields null: getters give defaults, setters recreate them
        var s = Read<OutOfBandStatusDTO>("<OutOfBandStatusDTO/>");
        // Members missing from the message leave the wrapped fields null; the getters then return
        // null or the default.
        Assert.True(s.Beneficiary_Email == null && s.Redeemed == default);
        // The setter must create the wrapper again, since the read left it null.
        s.Beneficiary_Email = "b@x.ca";
        var d2 = Read<OutOfBandDetailsDTO>("<OutOfBandDetailsDTO/>");
        d2.NumberOfKeys = 5;
        var b2 = Read<BatchOutOfBandDetailsDTO>("<BatchOutOfBandDetailsDTO/>");
        b2.NumberOfKeys = 9;
        Assert.Equal(("b@x.ca", 5, 9), (RoundTrip(s).Beneficiary_Email, RoundTrip(d2).NumberOfKeys, RoundTrip(b2).NumberOfKeys));
    }
}
