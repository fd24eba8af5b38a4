/*
 * For each fish species with catch marks that have a size, finds the smallest and largest recorded
 * size and writes them to that species' MinimumLength and MaximumLength through FishSpeciesHelper.
 * The scan runs at initialization, on DatabaseChanged, and on repository changes whose source
 * isn't Database. Species without sized catches are left as they were, so earlier values stay.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.IOC;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.Repository;
using System.Collections.Generic;

namespace BradeZo.UserObject
{
    class FishSpeciesUpdater
    {
        UserObjectRepository _UserObjectRepository;

        [InjectionMethod]
        public void Initialize([ServiceDependency] UserObjectRepository userObjectRepository)
        {
            _UserObjectRepository = userObjectRepository;
            _UserObjectRepository.Changed += UserObjectRepository_Changed;
            _UserObjectRepository.DatabaseChanged += UserObjectRepository_DatabaseChanged;
            // Fills the lengths from catches already in the repository, before any change event
            // arrives.
            UpdateFishSpecies();
        }

        private void UserObjectRepository_DatabaseChanged(object sender, System.EventArgs e)
        {
            UpdateFishSpecies();
        }

        private void UserObjectRepository_Changed(object sender, ChangedEventArgs e)
        {
            // Changes reported with the Database source are ignored by this handler.
            if (e.ChangedEventSource != ChangedEventSource.Database)
            {
                UpdateFishSpecies();
            }
        }

        private void UpdateFishSpecies()
        {
            // Rebuilt from scratch on every call and keyed by FishSpeciesId.
            var minMaxPerFishSpecies = new Dictionary<int, MinMax>();
            foreach (var catchMark in _UserObjectRepository.CatchMarks)
            {
                // Catches without a size are skipped so they can't become the minimum.
                if ( ! catchMark.FishSize.IsEmpty)
                {
                    if ( ! minMaxPerFishSpecies.TryGetValue(catchMark.FishSpeciesId, out MinMax value))
                    {
                        // The first catch of a species seeds both bounds. For example, sizes 30,
                        // 45 and 25 cm end as Min 25 and Max 45.
                        value = new MinMax(catchMark.FishSize, catchMark.FishSize);
                    }

                    value.Update(catchMark.FishSize);
                    minMaxPerFishSpecies[catchMark.FishSpeciesId] = value;
                }
            }

            foreach (KeyValuePair<int, MinMax> entry in minMaxPerFishSpecies)
            {
                var fishSpecies = FishSpeciesHelper.Instance.GetFishSpecies(entry.Key);
                // Written onto the species object the helper returns; nothing is stored in this
                // class.
                fishSpecies.MinimumLength = entry.Value.Min;
                fishSpecies.MaximumLength = entry.Value.Max;
            }
        }

        private class MinMax
        {
            public Distance Min { get; private set; }
            public Distance Max { get; private set; }
            public MinMax(Distance min, Distance max) { Min = min; Max = max; }
            public void Update(Distance value)
            {
                if (value < Min) { Min = value; }
                if (value > Max) { Max = value; }
            }
        }
    }
}
