/*
 * Configuration element that lets the service's config file attach NHibernateWcfBehavior to
 * endpoints. BehaviorType and CreateBehavior must name the same type.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace Pritebex.WCF.Infrastructure.Behavior
{
    public class NHibernateWcfBehaviorExtension : BehaviorExtensionElement
    {
        public override Type BehaviorType
        {
            get
            {
                return typeof(NHibernateWcfBehavior);
            }
        }

        protected override object CreateBehavior()
        {
            return new NHibernateWcfBehavior();
        }
    }
}
