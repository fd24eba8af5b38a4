using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace BradeZo.UserObject
{
    /// <summary>
    /// Classe ayant pour objet de definir un jeu de calques pouvant utilise rle mode de coupure maximal (qui ne masque pas les objets situes en-dessous) et exprimant le choix entre ce mode
    /// et le mode maximal non defini (masquant sous lui tout ce qu ise trouve au-dessous meme sur d'autres calques)
    /// 
    /// Pour plus de details sur les raisons de l'utilisation de la classe "UserLayerPreset" (regime de sauvegarde), se reporter a Manual.PresetLayers.md -> rubriques "XX" ->
    /// "Dispositif pour la serialisation des preferences utilisateur relatives aux melanges de calques" et "Dispositif de serialisation sur Azure de preferences utilisateur relatives aux
    /// melanges de calques" 
    /// </summary>
    [Obfuscation]
    public class UserLayerPreset
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public List<Guid> Layers { get; set; }
        public Guid ActiveLayerId { get; set; }

        public bool MarksUseDefaultLayerId { get; set; }
        public bool EventsUseDefaultLayerId { get; set; }
        public bool OwnshipTrackUseDefaultLayerId { get; set; }
        public bool ArpaTargetsTrackUseDefaultLayerId { get; set; }
        public bool AisTargetsTrackUseDefaultLayerId { get; set; }
        public bool RoutesUseDefaultLayerId { get; set; }

        public Guid MarksActiveLayerId { get; set; }
        public Guid EventsActiveLayerId { get; set; }
        public Guid OwnshipTrackActiveLayerId { get; set; }
        public Guid ArpaTargetsTrackActiveLayerId { get; set; }
        public Guid AisTargetsTrackActiveLayerId { get; set; }
        public Guid RoutesActiveLayerId { get; set; }

        /// <summary>
        /// A public parameterless constructor lets XmlSerializer create instances. All other
        /// members start at their defaults: Guid.Empty ids, false flags, and a null Layers and
        /// Name.
        /// </summary>
        public UserLayerPreset()
        {

        }

        /// <summary>
        /// Construit une UserLayerPreset a partir des reglages calques courants (provenant de l'IHM ou de tous modules externes)
        /// </summary>
        public static UserLayerPreset BuildFromCurrentSettings(Guid id, string name, IList<Guid> layers, UserLayerSettings layersSettings)
        {
            var result = new UserLayerPreset();

            result.Id = id;
            result.Name = name;
            // ToList copies the caller's layer list, so later edits to that list do not change the
            // preset. A null list throws ArgumentNullException here.
            result.Layers = layers.ToList();
            // The names differ between the two classes. Each preset flag XxxUseDefaultLayerId
            // takes the settings' XxxUseActiveLayerAsDefaultLayer. Each preset XxxActiveLayerId
            // takes XxxDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer. Keep this mapping in
            // step with any code that restores a preset into UserLayerSettings.
            result.ActiveLayerId = layersSettings.ActiveLayerId;

            result.MarksUseDefaultLayerId = layersSettings.MarksUseActiveLayerAsDefaultLayer;
            result.EventsUseDefaultLayerId = layersSettings.EventsUseActiveLayerAsDefaultLayer;
            result.OwnshipTrackUseDefaultLayerId = layersSettings.OwnshipTrackUseActiveLayerAsDefaultLayer;
            result.ArpaTargetsTrackUseDefaultLayerId = layersSettings.ArpaTargetsTrackUseActiveLayerAsDefaultLayer;
            result.AisTargetsTrackUseDefaultLayerId = layersSettings.AisTargetsTrackUseActiveLayerAsDefaultLayer;
            result.RoutesUseDefaultLayerId = layersSettings.RoutesUseActiveLayerAsDefaultLayer;

            // The per-kind layer ids are copied even when the matching flag is true. A preset
            // therefore keeps the user's explicit choices while the active layer is in use, and
            // turning a flag off again brings them back.
            result.MarksActiveLayerId = layersSettings.MarksDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;
            result.EventsActiveLayerId = layersSettings.EventsDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;
            result.OwnshipTrackActiveLayerId = layersSettings.OwnshipTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;
            result.ArpaTargetsTrackActiveLayerId = layersSettings.ArpaTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;
            result.AisTargetsTrackActiveLayerId = layersSettings.AisTargetsTrackDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;
            result.RoutesActiveLayerId = layersSettings.RoutesDefaultLayerIdWhenNotUsingActiveLayerAsDefaultLayer;

            return result;
        }

        /// <summary>
        /// Utilitaire pour la construction des presets par defaut (premier lancement de l'app)
        /// </summary>
        public static UserLayerPreset BuildSingleLayerPreset(Guid id, string name, Guid layerId)
        {
            var result = new UserLayerPreset();

            result.Id = id;
            result.Name = name;
            // A first-run preset holds exactly one layer, and that layer is also the active one.
            // For example, layerId L gives Layers = [L] and ActiveLayerId = L.
            result.Layers = new Guid[]{layerId}.ToList();
            result.ActiveLayerId = layerId;

            // Every kind of object, routes included, follows the active layer here. This differs
            // from a fresh UserLayerSettings, where routes do not. The per-kind layer ids are left
            // at Guid.Empty and are only read when a flag is false.
            result.MarksUseDefaultLayerId = true;
            result.EventsUseDefaultLayerId = true;
            result.OwnshipTrackUseDefaultLayerId = true;
            result.ArpaTargetsTrackUseDefaultLayerId = true;
            result.AisTargetsTrackUseDefaultLayerId = true;
            result.RoutesUseDefaultLayerId = true;

            return result;
        }

        /// <summary>
        /// Clone le contenu de ce preset
        /// </summary>
        public UserLayerPreset Clone()
        {
            var result = new UserLayerPreset();

            // The clone keeps the same Id, so it still identifies the same preset. Give it a new
            // Id if it is to be stored beside the original.
            result.Id = this.Id;
            result.Name = this.Name;
            // Layers is copied into a new list, so adding or removing layers on the clone leaves
            // the original untouched. The Guids themselves are values.
            result.Layers = Layers.ToList();
            result.ActiveLayerId = this.ActiveLayerId;

            result.MarksUseDefaultLayerId = this.MarksUseDefaultLayerId;
            result.EventsUseDefaultLayerId = this.EventsUseDefaultLayerId;
            result.OwnshipTrackUseDefaultLayerId = this.OwnshipTrackUseDefaultLayerId;
            result.ArpaTargetsTrackUseDefaultLayerId = this.ArpaTargetsTrackUseDefaultLayerId;
            result.AisTargetsTrackUseDefaultLayerId = this.AisTargetsTrackUseDefaultLayerId;
            result.RoutesUseDefaultLayerId = this.RoutesUseDefaultLayerId;

            result.MarksActiveLayerId = this.MarksActiveLayerId;
            result.EventsActiveLayerId = this.EventsActiveLayerId;
            result.OwnshipTrackActiveLayerId = this.OwnshipTrackActiveLayerId;
            result.ArpaTargetsTrackActiveLayerId = this.ArpaTargetsTrackActiveLayerId;
            result.AisTargetsTrackActiveLayerId = this.AisTargetsTrackActiveLayerId;
            result.RoutesActiveLayerId = this.RoutesActiveLayerId;

            return result;
        }

        /// <summary>
        /// Returns Name as the display text, so a preset with no name shows as null or empty.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }


        /// <summary>
        /// Computed from Name, so XmlIgnore keeps it out of the saved XML. A preset with a null or
        /// "" name counts as empty, whatever layers it holds.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsEmpty
        {
            get
            {
                return  string.IsNullOrEmpty(this.Name);
            }

        }
    }
}
