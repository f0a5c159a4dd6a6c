/*
 * Renders a Filiale by key only, e.g. Filiale(Id_Filiale: 7).
 */
namespace Tornenix.Sme.QDM.ADB {
    public partial class Filiale {
        public override string ToString() {
            return string.Format("Filiale(Id_Filiale: {0})", this._Id_Filiale);
        }
    }
}
