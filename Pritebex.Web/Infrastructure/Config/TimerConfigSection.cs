using System.Configuration;

namespace Pritebex.Web.Infrastructure.Config
{
    /// <summary>
    /// Secció "timerConfig" del Web.config: temporitzadors dels processos de correu de Global.asax
    /// </summary>
    public class TimerConfigSection : ConfigurationSection
    {
        /// <summary>
        /// Enviament de la cua de correus (Mail/ProcessMail)
        /// </summary>
        [ConfigurationProperty("CuaCorreu", IsRequired = true)]
        public CuaCorreuElement CuaCorreu
        {
            get { return (CuaCorreuElement)this["CuaCorreu"]; }
        }

        /// <summary>
        /// Correu diari d'ofertes (Mail/ProcessOfertes)
        /// </summary>
        [ConfigurationProperty("CorreuOfertes", IsRequired = true)]
        public CorreuOfertesElement CorreuOfertes
        {
            get { return (CorreuOfertesElement)this["CorreuOfertes"]; }
        }
    }

    public class CuaCorreuElement : ConfigurationElement
    {
        /// <summary>
        /// Segons fins a la primera crida
        /// </summary>
        [ConfigurationProperty("RetrasInici", IsRequired = true)]
        public int RetrasInici
        {
            get { return (int)this["RetrasInici"]; }
        }

        /// <summary>
        /// Segons entre crides
        /// </summary>
        [ConfigurationProperty("Interval", IsRequired = true)]
        public int Interval
        {
            get { return (int)this["Interval"]; }
        }
    }

    public class CorreuOfertesElement : ConfigurationElement
    {
        /// <summary>
        /// Hora i minut del dia en què s'envien les ofertes
        /// </summary>
        [ConfigurationProperty("Hora", IsRequired = true)]
        public int Hora
        {
            get { return (int)this["Hora"]; }
        }

        [ConfigurationProperty("Minut", IsRequired = true)]
        public int Minut
        {
            get { return (int)this["Minut"]; }
        }
    }
}
