namespace Tornenix.ERP.CDM.DOSped
{
   using System.Linq;
   using System.Data.Linq;
   using Tornenix.Remoting;
   using Tornenix.CDM;
   using Tornenix.DBM;
   using Tornenix.ERP.DBM;

   public class LoadCtx : CdmLoadSaveCtx
   {
      /// <summary>
      /// Excluded from JSON so a context sent by a client never carries it; only this assembly can
      /// set it.
      /// </summary>
      [Newtonsoft.Json.JsonIgnore]
      public bool LoadAsNew { get; internal set; }  // is set to true when the Model is being pre-populated before showing the edit window for a new entity. If false, the Model is being loaded from existing data

      #region Zaltavia_Node_Generated_CdModel_Load_ModelCtx_Members
      #endregion
   }

   /// <summary>
   /// Deriving from LoadCtx lets a save context be reused for the reload that follows a save.
   /// </summary>
   public class SaveCtx : LoadCtx
   {
      #region Zaltavia_Node_Generated_CdModel_Save_ModelCtx_Members
      #endregion
   }
}
