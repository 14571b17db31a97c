namespace Pritebex.Common.Infrastructure.Dao
{
    /// <summary>
    /// Interface que identifica tots els Daos (el DaoInstaller els registra per aquest tipus)
    /// </summary>
    public interface IDao
    {
    }
}
