/*
 * Matches an email's fields against the current user's stored filter rules and reports where a
 * matching email should be moved or copied. EmailFilter loads rows through a business object
 * created by type name and turns each row into an EmailFilterCondition with five keys and a
 * match-all or match-any type. A caller fills Values with the email's fields in key order and then
 * calls Match, which tries the conditions in load order and keeps the first hit's MoveTo and
 * CopyTo. Each key may hold several parts joined by 和 (all must appear) or 或 (any may appear),
 * each tested as a substring of its paired value.
 */
using System;
using PrivoVik.Common;
using System.Data;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace PrivoVik.EmailManage.Client
{
    #region 邮件标题、地址过滤条件

    /// <summary>
    /// 邮件过滤条件
    /// </summary>
    internal class EmailFilterCondition
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public EmailFilterCondition()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type"></param>
        /// <param name="keys"></param>
        public EmailFilterCondition(FilterType type, string[] keys, string moveTo, string copyTo)
        {
            this.filterType = type;

            // A null or empty keys array leaves Keys empty. Such a condition never matches,
            // because Match rejects an empty values list and otherwise needs as many values as
            // keys.
            if (keys != null && keys.Length > 0)
            {
                foreach (string key in keys)
                {
                    this.Keys.Add(key);
                }
            }
            this.moveTo = moveTo;
            this.copyTo = copyTo;
        }

        private FilterType filterType;

        /// <summary>
        /// 过滤类型
        /// </summary>
        public FilterType FilterType
        {
            get { return filterType; }
            internal set { filterType = value; }
        }


        /// <summary>
        /// Created on first read of Keys, so callers can add to it directly. Its order must line up
        /// with the values passed to Match.
        /// </summary>
        private StringCollection keys;

        /// <summary>
        /// 关键字集合
        /// </summary>
        public StringCollection Keys
        {
            get
            {
                if (keys == null)
                {
                    keys = new StringCollection();
                }
                return keys;
            }
        }

        private string moveTo = string.Empty;

        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string MoveTo
        {
            get { return moveTo; }
            internal set { moveTo = value; }
        }

        private string copyTo = string.Empty;
        public string CopyTo
        {
            get { return copyTo; }
            internal set { copyTo = value; }
        }

        /// <summary>
        /// 条件是否匹配
        /// 
        /// 判断是否匹配的步骤如下：
        /// #1 查看过滤类型，如果是匹配全部条件，则将boolean类型的变量defaultValue设置为true； 否则设置为false。
        /// #2 对于匹配所有条件的设置为false，有任何一个条件不匹配时，则直接退出，返回defaultValue的值false。
        /// #3 对于匹配任一条件的设置为true，有任何一个条件匹配时，则直接退出，返回defaultValue的值true
        /// #4 若是匹配全部条件，并且走到了最后，说明全部条件均匹配，同样返回defaultValue为true。
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        internal bool Match(StringCollection values)
        {
            if (values == null || values.Count == 0)
            {
                return false;
            }

            // Keys and values pair up by position, so a count mismatch rejects the whole
            // condition. AddCondition gives five keys, so Values needs exactly five entries.
            if (values.Count != this.Keys.Count)
            {
                return false;
            }

            // Seeded so that a blank key is neutral. Under match-all, the value reaching an empty
            // key can only be true, and under match-any only false, because the opposite result
            // would already have returned.
            bool defaultValue = false;

            if (filterType == FilterType.MatchAllCondition) defaultValue = true;
            if (filterType == FilterType.MatchAnyCondition) defaultValue = false;

            int i = 0;
            string[] filters = null;
            ConditionRelation relation = ConditionRelation.And;
            foreach (string key in this.Keys)
            {
                if (!string.IsNullOrEmpty(key))
                {
                    // A key is split on one separator only, and 和 is checked first. For example,
                    // "发票和报销" against the title "报销发票通知" splits into two parts, both are found, so
                    // the key matches. A key without either separator becomes a single part,
                    // matched alone.
                    if (key.Contains("和"))
                    {
                        filters = key.Split(char.Parse("和"));
                        relation = ConditionRelation.And;
                    }
                    else if (key.Contains("或"))
                    {
                        filters = key.Split(char.Parse("或"));
                        relation = ConditionRelation.Or;
                    }
                    else
                    {
                        filters = new string[] { key };
                        relation = ConditionRelation.Or;
                    }
                    defaultValue = Match(filters, relation, values[i]);
                }
                // Under match-all the first failing key decides false, and under match-any the
                // first passing key decides true. Reaching the end returns the last result, which
                // is true for match-all and false for match-any.
                if (filterType == FilterType.MatchAllCondition && !defaultValue) return false;
                if (filterType == FilterType.MatchAnyCondition && defaultValue)  return true;
                i++;
            }

            return defaultValue;
        }

        /// <summary>
        /// Tests each part as an ordinal, case-sensitive substring of value after stripping double
        /// quotes from the part, so "\"发票\"" searches for 发票. An empty value fails under either
        /// relation. An empty part fails And but is skipped under Or.
        /// </summary>
        private bool Match(string[] conditions, ConditionRelation relation, string value)
        {
            foreach (string condition in conditions)
            {
                if (relation == ConditionRelation.And)
                {
                    if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(condition) || !value.Contains(condition.Replace("\"", "")))
                    {
                        return false;
                    }
                }
                if (relation == ConditionRelation.Or)
                {
                    if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(condition) && value.Contains(condition.Replace("\"", "")))
                    {
                        return true;
                    }
                }
            }
            // Reached under "and" only when every part was found, and under "or" only when none
            // was. The "and" case therefore returns true and the "or" case returns false.
            return relation == ConditionRelation.And;
        }
    }

    internal class EmailFilterConditionCollection : Collection<EmailFilterCondition>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public EmailFilterConditionCollection()
        {
        }
    }

    internal class EmailFilter
    {
        public EmailFilter()
        {
            conditions = null;
            values = null;
        }

        private EmailFilterConditionCollection conditions;

        /// <summary>
        /// 过滤条件集合
        /// </summary>
        public EmailFilterConditionCollection Conditions
        {
            get
            {
                if (conditions == null)
                {
                    conditions = new EmailFilterConditionCollection();
                }
                return conditions;
            }
        }


        private StringCollection values;

        /// <summary>
        /// 值集合
        /// </summary>
        public StringCollection Values
        {
            get
            {
                if (values == null)
                {
                    values = new StringCollection();
                }
                return values;
            }
        }

        private string moveTo = string.Empty;

        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string MoveTo
        {
            get { return moveTo; }
        }

        private string copyTo = string.Empty;

        public string CopyTo
        {
            get { return copyTo; }
        }

        private IBizBase bizEmailFilter;

        /// <summary>
        /// BC对象
        /// </summary>
        private IBizBase BizEmailFilter
        {
            get
            {
                if (this.bizEmailFilter == null)
                {
                    // Created by type name and cast with as, so a result that isn't an IBizBase
                    // leaves the field null, and creation is attempted again on the next access.
                    this.bizEmailFilter = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailFilter") as IBizBase;
                }
                return this.bizEmailFilter;
            }
        }

        public void Load()
        {
            this.Conditions.Clear();
            // Reads only rows whose current_userid equals the session's user, and only from the
            // first table. Conditions is cleared first so that repeated loads do not stack.
            DataSet conditionDataSet = this.BizEmailFilter.SelectByField("current_userid", CApp.CurrentSession.UserId);
            if (conditionDataSet != null && conditionDataSet.Tables.Count > 0 && conditionDataSet.Tables[0] != null)
            {
                foreach (DataRow row in conditionDataSet.Tables[0].Rows)
                {
                    this.AddCondition(row);
                }
            }
        }

        /// <summary>
        /// 加载邮件邮箱过滤条件
        /// </summary> 
        public void Load(StringCollection conditionKeys)
        {
            this.Conditions.Clear();
            DataSet conditionDataSet = this.BizEmailFilter.SelectByField("current_userid", CApp.CurrentSession.UserId);
            if (conditionDataSet != null && conditionDataSet.Tables.Count > 0 && conditionDataSet.Tables[0] != null)
            {
                string currentKey;
                foreach (DataRow row in conditionDataSet.Tables[0].Rows)
                {
                    // filter_id is compared as text, so conditionKeys must hold the ids in string
                    // form. It has no null check, so a null list throws once a row is read.
                    currentKey = row["filter_id"].ToString();
                    if (conditionKeys.Contains(currentKey))
                    {
                        this.AddCondition(row);
                    }
                }
            }
        }

        /// <summary>
        /// 条件是否匹配
        /// </summary>
        /// <returns></returns>
        public bool Match()
        {
            if (this.Conditions.Count == 0)
            {
                return false;
            }

            // The first matching condition wins. A search that fails does not reset moveTo or
            // copyTo, so they keep the targets from the last successful call.
            foreach (EmailFilterCondition condition in this.Conditions)
            {
                if (condition.Match(this.Values))
                {
                    this.moveTo = condition.MoveTo;
                    this.copyTo = condition.CopyTo;
                    return true;
                }
            }
            return false;
        }

        private void AddCondition(DataRow row)
        {
            EmailFilterCondition condition = new EmailFilterCondition();
            string include = row["filter_include"].ToString();
            // Only the text "0" gives match-all. Any other value, including the empty string that
            // a database null turns into, gives match-any.
            if (include == "0")
            {
                condition.FilterType = FilterType.MatchAllCondition;
            }
            else
            {
                condition.FilterType = FilterType.MatchAnyCondition;
            }
            // The five keys are added in a fixed order: header, title, receiver, sender, contents.
            // Values must list the email's fields in that same order because matching pairs them
            // by index. A null column becomes an empty key, which leaves the outcome unchanged.
            condition.Keys.Add(row["mail_head_include"].ToString());
            condition.Keys.Add(row["main_title_include"].ToString());
            condition.Keys.Add(row["recieve_include"].ToString());
            condition.Keys.Add(row["Sender_include"].ToString());
            condition.Keys.Add(row["contents_include"].ToString());
            condition.MoveTo = row["localtext"].ToString();
            condition.CopyTo = row["copyTo"].ToString();
            this.Conditions.Add(condition);
        }
    }

    #endregion
}
