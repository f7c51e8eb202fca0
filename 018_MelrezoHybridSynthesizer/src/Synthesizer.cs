/*
 * Builds the list of available models with MEF composition. Parts exported under the model
 * contract are gathered from the executing assembly and, when the folder exists, from a plugins
 * directory. Every import is then exposed as a HybridModel. All of this happens in the
 * constructor, so Models is complete once construction returns.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Reflection;

using Melrezo.Framework;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;
using System.IO;
using Melrezo.Data.Values;

namespace Melrezo.HybridSynthesizer
{
    /// <summary>
    /// Collects model plug-ins exported under the "Melrezo.HybridModel" contract from this assembly
    /// and a "plugins" folder.
    /// </summary>
    public class ModelLoader
    {
        #region Fields

        [ImportMany("Melrezo.HybridModel")]
        List<object> MEFModels { get; set; }
        public List<HybridModel> Models { get; set; }

        #endregion

        #region Constructor

        public ModelLoader()
        {
            Models = new List<HybridModel>();

            var catalog = new AggregateCatalog();
            catalog.Catalogs.Add(new AssemblyCatalog(Assembly.GetExecutingAssembly()));

            try
            {
                // A missing plugins folder is swallowed, so the models built into this assembly
                // still load.
                catalog.Catalogs.Add(new DirectoryCatalog("plugins"));
            }
            catch (DirectoryNotFoundException) { }

            var container = new CompositionContainer(catalog);
            container.ComposeParts(this);
            // Imports that already are HybridModel are kept as they are; any other exported object
            // is wrapped in a new HybridModel.
            MEFModels.ForEach(model => Models.Add(model is HybridModel ? (HybridModel)model : new HybridModel(model)));
        }

        #endregion
    }
}
