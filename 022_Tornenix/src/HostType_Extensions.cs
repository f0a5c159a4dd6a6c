/*
 * Extension predicates that each test a HostType value for equality with one member, WebApp or
 * UnitTest.
 */
namespace Tornenix
{
    public static class HostType_Extensions
    {

        public static bool IsWebApp(this HostType hostType)
        {
            return hostType == HostType.WebApp;
        }
        public static bool IsUnitTest(this HostType hostType)
        {
            return hostType == HostType.UnitTest;
        }
    }
}
