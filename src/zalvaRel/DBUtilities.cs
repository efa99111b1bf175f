using System;
using System.Configuration;
using System.Data.Common;
using System.Text;

namespace zalvaRel
{
    /// <summary>
    /// Visitor count storage: the one row of the Counter table (Counter/Counter.sql), reached
    /// through the provider and connection string of the "Counter" connectionStrings entry.
    /// </summary>
    public class DBUtilities
    {
        private DbConnection OpenConnection()
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["Counter"];
            DbConnection connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
            connection.ConnectionString = setting.ConnectionString;
            connection.Open();
            return connection;
        }

        public void UpdateCounter()
        {
            using (DbConnection connection = OpenConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = "UPDATE Counter SET Visitors = Visitors + 1";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The count padded with leading zeros to numberDisplay digits; with useImage, one img per
        /// digit from imageSiteRoot/Counter/images.
        /// </summary>
        public string GetCounter(int numberDisplay, bool useImage, string imageSiteRoot)
        {
            string digits;
            using (DbConnection connection = OpenConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT Visitors FROM Counter";
                digits = Convert.ToInt64(command.ExecuteScalar()).ToString().PadLeft(numberDisplay, '0');
            }
            if (!useImage) { return digits; }

            StringBuilder images = new StringBuilder();
            foreach (char digit in digits)
            {
                images.AppendFormat("<img src=\"{0}/Counter/images/{1}.gif\" alt=\"{1}\" />", imageSiteRoot, digit);
            }
            return images.ToString();
        }
    }
}
