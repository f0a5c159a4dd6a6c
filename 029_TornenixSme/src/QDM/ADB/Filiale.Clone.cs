/*
 * Copies only the key, Descrizione and Ts into a new Filiale, whose change tracker and child sets
 * come fresh from the constructor.
 */
namespace Tornenix.Sme.QDM.ADB {
    public partial class Filiale {
        /// <summary>
        /// Clona Filiale
        /// </summary>
        /// <returns>Filiale clonato</returns>
        public Filiale Clone() {
            return new Filiale {
                _Id_Filiale = this._Id_Filiale,
                _Descrizione = this._Descrizione,
                _Ts = this._Ts,

            };
        }
    }
}
