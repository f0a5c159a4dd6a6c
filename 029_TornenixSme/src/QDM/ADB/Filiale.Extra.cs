namespace Tornenix.Sme.QDM.ADB {
    public partial class Filiale {
    }
}
