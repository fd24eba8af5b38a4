/*
 * Supplies the product definition for the app's configuration. The product and level come from two
 * virtual methods that a subclass can override. The active features come from the bit array
 * _HedgeHog, which has one bit per VirtualFeature value. Initialize, called by the container, runs
 * Init, which clears every bit. With the bits as Init leaves them, BuildProductDefinition gives an
 * empty feature list and IsModuleAllowed returns false.
 */
using BradeZo.IOC;
using BradeZo.Security;
using System;
using System.Collections;
using System.Collections.Generic;

namespace TZCompanion.Services
{
    public class TZCompanionConfigurationPolicy : IConfigurationPolicy
    {
        /// <summary>
        /// Always reports true; the setter throws away the value.
        /// </summary>
        public bool IsSynchronized { get => true; set => _ = value; }

        public ProductDefinition ProductDefinition { get; private set; }

        public IFeaturesUnlockCodePool Pool { get => null; }

        public ISubscriptionsUnlockCodePool SubscriptionsUnlockCodePool { get => null; }

        /// <summary>
        /// Handlers are neither stored nor raised, so subscribing has no effect.
        /// </summary>
        public event Action<VirtualFeature> FeatureActivated
        {
            add
            {
            }
            remove
            {
            }
        }

        BitArray _HedgeHog;

        [InjectionMethod]
        public void Initialize()
        {
            Init();
        }

        protected virtual Product GetProduct()
        {
            return Product.TZCompanion;
        }

        protected virtual ProductLevel GetProductLevel()
        {
            return ProductLevel.TZCompanion_Standard;
        }

        /// <summary>
        /// Init must have run first, because the feature list reads _HedgeHog.
        /// </summary>
        public void BuildProductDefinition()
        {
            Product product = this.GetProduct();
            ProductLevel productLevel = this.GetProductLevel();

            List<VirtualFeature> virtualFeaturesList = GetActivatedVirtualFeaturesList();

            this.ProductDefinition = new ProductDefinition(product, productLevel, virtualFeaturesList);
        }

        public string[] GetActivatedFeaturesStringArray()
        {
            throw new NotSupportedException();
        }

        public void Init()
        {
            // The array has one bit per enum member; SetAll clears every bit again if Init is
            // called more than once.
            _HedgeHog = new BitArray(Enum.GetValues(typeof(VirtualFeature)).Length);
            _HedgeHog.SetAll(false);
        }

        private List<VirtualFeature> GetActivatedVirtualFeaturesList()
        {
            var virtualFeaturesList = new List<VirtualFeature>();
            // Bit i is cast to the enum value i, so bits line up with members only when the
            // members are numbered from 0 with no gaps.
            for (var virtualFeatureIndex = 0; virtualFeatureIndex < Enum.GetValues(typeof(VirtualFeature)).Length; virtualFeatureIndex++)
            {
                if (_HedgeHog[virtualFeatureIndex])
                    virtualFeaturesList.Add((VirtualFeature)virtualFeatureIndex);
            }

            return virtualFeaturesList;
        }

        public Boolean IsFeatureInputOutputAllowed()
        {
            throw new NotSupportedException();
        }

        public Boolean IsModuleAllowed(VirtualFeature module)
        {
            // The module's numeric value is the bit index; a value outside 0 to count-1 makes
            // BitArray throw ArgumentOutOfRangeException.
            if (_HedgeHog[(int)module])
                return true;

            return false;
        }

        public Boolean IsValidSubscriptionUnlockCode(String usCode)
        {
            throw new NotSupportedException();
        }

        public void Synchronize()
        {
            throw new NotSupportedException();
        }
    }
}
