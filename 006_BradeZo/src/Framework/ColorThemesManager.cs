using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Collections.ObjectModel;
using BradeZo.Framework;
using BradeZo.Core.Drawing;

namespace BradeZo.Framework
{
    /// <summary>
    /// Classe gérant l’ensemble des définitions de couleurs N3.
    /// C’est un objet observable.
    /// </summary>
    [Obfuscation]
    public class ColorThemesManager : INotifyPropertyChanged
    {
        private Dictionary<string, ColorTheme> ThemeMapping;

        /// <summary>
        /// Déclenché lorsqu’un événement a modifié des couleurs
        /// </summary>
        public event EventHandler<ColorThemeDefinitionEventArgs> ThemeModified;

        /// <summary>
        /// Déclenché lorsqu’un événement a modifié les propriétés de cet objet.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region Constructeurs
        /// <summary>
        /// Créer un gestionnaire de couleur vide. Il faut utiliser <see cref="AddColorTheme(ColorTheme)"/> pour l’enrichir.
        /// </summary>
        public ColorThemesManager()
        {
            this.ThemeMapping = new Dictionary<string, ColorTheme>();
        }
        #endregion
        /// <summary>
        /// ThemeModified is raised with a null sender and a one-element list; PropertyChanged uses
        /// an empty name so bound listeners refresh every property.
        /// </summary>
        private void OnModified(string themeId) {
            if (this.ThemeModified != null)
                this.ThemeModified(null, new ColorThemeDefinitionEventArgs(new List<string>(new string[] { themeId })));
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(string.Empty /*by convention, means "all fields of object”*/));
        }

        /// <summary>
        /// Enregistrer une couleur N3 avec ses paramètres. Sans effet si l’identifiant existe déjà.
        /// </summary>
        public void AddColorTheme(ColorTheme colorTheme) {
            // First registration wins: a duplicate id is ignored silently, not replaced, and
            // raises no event.
            if (!this.ThemeMapping.ContainsKey(colorTheme.Id))
                this.ThemeMapping.Add(colorTheme.Id, colorTheme);
        }

        /// <summary>
        /// Recherche toutes les clefs pour lesquelles on connait une couleur associée.
        /// </summary>
        public List<string> GetColorThemeIds() {
            // Returns a copy, so callers may change the list without touching the catalogue.
            return this.ThemeMapping.Keys.ToList();
        }

        /// <summary>
        /// Recherche la définition d’une couleur à partir de son identifiant
        /// </summary>
        public ColorTheme? GetColorTheme(string id) {
            ColorTheme rr;
            // A struct cannot be null, hence the nullable return to signal an unknown id.
            if (ThemeMapping.TryGetValue(id, out rr))
                return rr;
            return null;
        }

        public void ModifyUserColor(string id, BasicColors newUserColor) {
            ColorTheme? colorTheme = GetColorTheme(id);
            // An unknown id is ignored with no event.
            if (colorTheme != null) {
                // ColorTheme is a struct, so the change is made on a copy and must be written back
                // into the dictionary, or it would be lost.
                var updatedColorTheme = (ColorTheme)colorTheme;
                updatedColorTheme.UserColor = newUserColor;
                this.ThemeMapping[id] = updatedColorTheme;
                OnModified(id);
            }
        }

        /// <summary>
        /// Clearing the override to BasicColors.None makes the factory colour apply again; this
        /// also raises the modification events.
        /// </summary>
        public void ResetDefault(string id) {
            ModifyUserColor(id, BasicColors.None);
        }

        /// <summary>
        /// Précise comment setter les couleurs stockées. Permet la sérialisation.<br/>
        /// </summary>
        public ColorTheme[] ColorThemesForSerialization {
            get { return this.ThemeMapping.Values.ToArray(); }
            // Replaces the whole catalogue; entries with a null or empty Id are dropped and
            // duplicate ids keep the first occurrence.
            set {
                this.ThemeMapping = new Dictionary<string, ColorTheme>();
                foreach (var c in value) {
                    if (!string.IsNullOrEmpty(c.Id))
                        this.AddColorTheme(c);
                }
                // Only PropertyChanged is raised here, not ThemeModified, so ThemeModified
                // listeners get no notice of a bulk load.
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(string.Empty /*by convention, means "all fields of object”*/));
            }
        }
    }

    public class ColorThemeDefinitionEventArgs : EventArgs {
        public ReadOnlyCollection<string> ModifiedThemes { get; private set; }

        public ColorThemeDefinitionEventArgs(List<string> modifiedThemes) {
            this.ModifiedThemes = new ReadOnlyCollection<string>(modifiedThemes);
        }
    }
}
