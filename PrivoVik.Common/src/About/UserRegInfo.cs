/*
 * Holds registration details of an installed product (company, product name, version, license
 * tier, user count, install date and operator) as plain get/set properties with no validation.
 */
using System;

namespace PrivoVik.Common.About
{
    /// <summary>
    /// Serializable, so formatter-based serialization can write instances, and every field type
    /// must stay serializable too.
    /// </summary>
    [Serializable()]
    public class UserRegInfo
    {
        string mCompnanyName;
        string mSoftName;
        string mVersion;
        LicenseKind mLicenseKind;
        int mUserCount;
        DateTime mInstallDate;
        string mOperator;

        public string CompnanyName
        {
            get { return mCompnanyName; }
            set { mCompnanyName = value; }
        }
        public string SoftName
        {
            get { return mSoftName; }
            set { mSoftName = value; }
        }
        public string Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }
        public LicenseKind LicenseKind
        {
            get { return mLicenseKind; }
            set { mLicenseKind = value; }
        }
        public int UserCount
        {
            get { return mUserCount; }
            set { mUserCount = value; }
        }
        public DateTime InstallDate
        {
            get { return mInstallDate; }
            set { mInstallDate = value; }
        }
        public string Operator
        {
            get { return mOperator; }
            set { mOperator = value; }
        }
    }
    /// <summary>
    /// Members get values Demo=0, Professional=1 and Enterprise=2, so a freshly constructed
    /// UserRegInfo reports Demo, and reordering members changes any stored values.
    /// </summary>
    [Serializable()]
    public enum LicenseKind
    {
        Demo,
        Professional,
        Enterprise
    }
}
