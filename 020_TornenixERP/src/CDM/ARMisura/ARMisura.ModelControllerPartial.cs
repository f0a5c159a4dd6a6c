/*
 * Web API actions that expose the model's load-as-new, load and save operations, each replying
 * with the model and its validation entities. A null context falls back to the overloads that
 * create a fresh LoadCtx or pass a null SaveCtx. Saving may end in a reload that goes back through
 * ModelLoad with the saved root's key.
 */
using System.Data.Linq;
using System.Web.Http;
using Tornenix.Web.WebApi;
using Tornenix.Remoting;
using Model = Tornenix.ERP.CDM.ARMisura.Model;
using LoadCtx = Tornenix.ERP.CDM.ARMisura.LoadCtx;
using SaveCtx = Tornenix.ERP.CDM.ARMisura.SaveCtx;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.ARMisura
{
    public partial class ModelARMisuraController
    {
        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoadAsNew(LoadCtx loadCtx)
        {
            var model = new Model();

            if (loadCtx == null)
            {
                model.LoadAsNew();
            }
            else
            {
                model.LoadAsNew(loadCtx);
            }

            // Validation entities are built from the freshly loaded model and sent alongside it.
            return Ok<ModelWithValidationEntities<Model, object>>(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelLoad(LoadCtx loadCtx, RootEntityWhere[] filters)
        {
            var model = new Model();

            if (loadCtx == null)
            {
                model.Load(filters);
            }
            else
            {
                model.Load(loadCtx, filters);
            }

            return Ok<ModelWithValidationEntities<Model, object>>(new ModelWithValidationEntities<Model, object>(model, model.LoadValidationEntities()));
        }

        [SmartRwRoute(GenerateProxy = false)]
        public IHttpActionResult ModelSave(
            SaveCtx saveCtx,
            Model model,
            bool validate,
            bool reload)
        {
            // The posted model comes from deserialization, so tracking is started on its entities
            // before Save uses them.
            model.StartTrackingOnAllLoadedEntities();

            if (saveCtx == null)
            {
                model.Save(validate);
            }
            else
            {
                model.Save(saveCtx, validate);
            }

            // No reload is attempted for an empty model, which keeps BuildRootEntityWhere from
            // returning null; the response then carries null validation entities.
            if (!reload || model.Empty)
            {
                return Ok<ModelWithValidationEntities<Model, object>>(new ModelWithValidationEntities<Model, object>(model, null));
            }
            // SaveCtx derives from LoadCtx, so the save context is reused for the reload; more
            // than one root entity makes BuildRootEntityWhere throw.
            return ModelLoad(saveCtx, model.BuildRootEntityWhere());
        }
    }
}
