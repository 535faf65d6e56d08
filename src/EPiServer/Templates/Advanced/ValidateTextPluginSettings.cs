/*
 * Stores one user name and password as plugin settings and reads them back, using a DataSet with
 * one table and one string column for each value. Both save and load rebuild the DataSet first, so
 * PlugInSettings always gets the same column layout. Values are HTML-encoded on save and decoded
 * on load, so a name such as a&b is stored as a&amp;b and comes back as a&b.
 */
using System.Data;
using System.Web;
using EPiServer.PlugIn;

namespace EPiServer.Templates.Advanced
{
    public class ValidateTextPluginSettings
    {
        DataSet _configurationDataSet;
        private const string ValidateTextUserNameColumnName = "ValidateTextUserName";
        private const string ValidateTextPasswordColumnName = "ValidateTextPassword";

        public string ValidateTextUserName
        {
            get;
            set;
        }

        public string ValidateTextPassword
        {
            get;
            set;
        }

        private void InitializeConfigurationDataSet()
        {
            _configurationDataSet = new DataSet();
            _configurationDataSet.Tables.Add(new DataTable());

            _configurationDataSet.Tables[0].Columns.Add(new DataColumn(ValidateTextUserNameColumnName, typeof(string)));
            _configurationDataSet.Tables[0].Columns.Add(new DataColumn(ValidateTextPasswordColumnName, typeof(string)));
        }

        public void SaveConfigurationSettings()
        {
            // A fresh DataSet on each call means the table holds only the one row added below.
            InitializeConfigurationDataSet();

            DataRow row = _configurationDataSet.Tables[0].NewRow();

            // A null property leaves its cell as DBNull, which LoadConfigurationSettings reads
            // back through ToString as an empty string.
            if (ValidateTextUserName != null)
                row[ValidateTextUserNameColumnName] = HttpUtility.HtmlEncode(ValidateTextUserName);

            if (ValidateTextPassword != null)
                row[ValidateTextPasswordColumnName] = HttpUtility.HtmlEncode(ValidateTextPassword);

            _configurationDataSet.Tables[0].Rows.Add(row);

            PlugInSettings.Save(typeof(ValidateTextPluginSettings), _configurationDataSet);
        }

        public void LoadConfigurationSettings()
        {
            InitializeConfigurationDataSet();

            PlugInSettings.Populate(typeof(ValidateTextPluginSettings), _configurationDataSet);

            // When nothing is stored yet, the properties keep their current values, which are null
            // on a new instance.
            if (_configurationDataSet.Tables[0] == null || _configurationDataSet.Tables[0].Rows.Count == 0)
                return;

            ValidateTextUserName = HttpUtility.HtmlDecode(_configurationDataSet.Tables[0].Rows[0][ValidateTextUserNameColumnName].ToString());
            ValidateTextPassword = HttpUtility.HtmlDecode(_configurationDataSet.Tables[0].Rows[0][ValidateTextPasswordColumnName].ToString());
        }
    }
}
