/*
 * Builds a CXmlCriteria with three top-level filters, a nested negated OR group and two sorts. It
 * serializes the criteria with GetXml and reads the XML back through XPath to check each
 * attribute. Paging attributes appear only when GetXml is given a start and a page size. The last
 * lines check a sort built from the SORT_TYPE enum.
 */
using System;
using System.Xml;
using PrivoVik.Common;
using Xunit;

namespace PrivoVik.Tests.Core
{
    public class CriteriaTests
    {
        [Fact]
        public void CriteriaXmlCarriesFiltersGroupsSortsAndPaging()
        {
            CXmlCriteria criteria = new CXmlCriteria("bs_user");
            criteria.Filters.Filters.Add("user_code", "?%ab%");
            // A DateTime value is written as yyyy-MM-dd HH:mm:ss, which gives 2024-05-06 07:08:09
            // here.
            criteria.Filters.Filters.Add(new CXmlFilter("input_date", new DateTime(2024, 5, 6, 7, 8, 9)));
            // A null value comes out as an empty Value attribute.
            criteria.Filters.Filters.Add("remark", null);
            // The XPath below expects the first argument to become And='false' and the second to
            // become Not='true'.
            CXmlFilterGroup or = new CXmlFilterGroup(false, true);
            or.Filters.Add(new CXmlFilter("state", "1;2"));
            or.Filters.Add(new CXmlFilter("parent_id", "=[null]"));
            criteria.Filters.FilterGroups.Add(or);
            // The third argument false gives Asc='false'; for the two-argument form only the Index
            // is checked.
            criteria.SortList.Add(new CXmlSort("input_date", 1, false));
            criteria.SortList.Add(new CXmlSort("user_name", 2));

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(criteria.GetXml(40, 20));
            XmlElement root = doc.DocumentElement;
            Assert.Equal("bs_user", root.GetAttribute("Table"));
            Assert.Equal("40", root.GetAttribute("Start"));
            Assert.Equal("20", root.GetAttribute("PageSize"));
            // The top-level Filters element is And='true' and Not='false'. Only its direct Filter
            // children are matched, so the two grouped filters do not add to the count of three.
            XmlNodeList filters = root.SelectNodes("Filters[@And='true'][@Not='false']/Filter");
            Assert.Equal(3, filters.Count);
            Assert.Equal("?%ab%", ((XmlElement)filters[0]).GetAttribute("Value"));
            Assert.Equal("2024-05-06 07:08:09", ((XmlElement)filters[1]).GetAttribute("Value"));
            Assert.Equal("", ((XmlElement)filters[2]).GetAttribute("Value"));
            XmlElement group = (XmlElement)root.SelectSingleNode("Filters/Filters[@And='false'][@Not='true']");
            Assert.Equal("1;2", group.SelectSingleNode("Filter[@Name='state']/@Value").Value);
            Assert.Equal("=[null]", group.SelectSingleNode("Filter[@Name='parent_id']/@Value").Value);
            Assert.Equal("false", root.SelectSingleNode("Sorts/Sort[@Name='input_date']/@Asc").Value);
            Assert.Equal("2", root.SelectSingleNode("Sorts/Sort[@Name='user_name']/@Index").Value);

            // Without paging arguments, no PageSize attribute is written.
            doc.LoadXml(criteria.GetXml());
            Assert.False(doc.DocumentElement.HasAttribute("PageSize"));
            // The collection initializer adds to the existing SortList. DESC with false still
            // gives Asc='false'.
            doc.LoadXml(new CXmlCriteria("t") { SortList = { new CXmlSort("d", CXmlSort.SORT_TYPE.DESC, false) } }.GetXml());
            Assert.Equal("false", doc.SelectSingleNode("//Sort[@Name='d']/@Asc").Value);
        }
    }
}
