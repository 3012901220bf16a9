/*
 * Declares the app's shared enumerations and one holder of string constants, covering menu
 * entries, rating prompt actions, search methods, and the states of accounts, purchases, upgrade
 * requests, orders, resumes, letters, samples, subscriptions and tutorials. Most enums carry
 * StringEnumConverter, so Json.NET reads and writes them by member name instead of by number. Most
 * of those start at 1, so a default value of 0 matches no named member.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ResumeBuilderApp.Models
{
	// ----------------------------------------------
	//                 Core Enums
	// ---------------------------------------------- 
	public enum MenuItemType
	{
		Resume,
		ManageResumes,
		Settings,
		About,
		Help,
		Login,
		Sync,
		Logout,
		Heading,
		RateApp
	}

	/// <summary>
	/// RateNow is given the value of Rated, so both names share the value 1 and cannot be told
	/// apart once stored as a number.
	/// </summary>
	public enum RateAppAction
	{
        /// <summary>
        /// Prompt is fixed at 0, so the following members count up from it: Rated is 1 and Prompted
        /// is 6.
        /// </summary>
        Prompt = 0,
		Rated,
		Later,
		Feedback,
		Never,
		Here,
		Prompted,
		RateNow = Rated
	}

	/// <summary>
	/// This is a struct of string constants rather than an enum, so search methods are passed and
	/// compared as plain strings.
	/// </summary>
	public struct SampleSearchMethod
    {
		public const string Smart = "Smart";
        public const string NaturalLanguage = "NaturalLanguage";
		public const string Boolean = "Boolean";
		public const string QueryExpansion = "QueryExpansion";
    }

	[JsonConverter(typeof(StringEnumConverter))]
	public enum AccountStatus
	{
		New = 1,
		Active = 2,
		Inactive = 3,
		Banned = 4,
	}

	[JsonConverter(typeof(StringEnumConverter))]
	public enum AccountType
	{
		Free = 1,
		Basic = 2,
		Premium = 3,
	}

	[JsonConverter(typeof(StringEnumConverter))]
	public enum PurchaseStatus
	{
		Pending = 1,
		Paid = 2,
		Cancelled = 3,
		Refund = 4,
	}

	// ---------------------------------------------- 
	//                Upgrade Requests
	// ---------------------------------------------- 

	[JsonConverter(typeof(StringEnumConverter))]
	public enum UpgradeRequestPriority
	{
		Low = 1,
		High = 2,
	}

	[JsonConverter(typeof(StringEnumConverter))]
	public enum UpgradeRequestStatus
	{
		New = 1,
		Approved = 2,
		Rejected = 3,
		Review = 4,
	}

	// ---------------------------------------------- 
	//                Orders
	// ---------------------------------------------- 

	[JsonConverter(typeof(StringEnumConverter))]
	public enum OrderItemStatus
	{
		Pending = 1,
		New = 2,
		InProgress = 3,
		Complete = 4,
		Cancelled = 5,
	}

	// ---------------------------------------------- 
	//                Resume
	// ---------------------------------------------- 

	[JsonConverter(typeof(StringEnumConverter))]
	public enum SectionType
	{
		Contact = 1,
		Text = 2,
		Education = 3,
		Experience = 4
	}

	[JsonConverter(typeof(StringEnumConverter))]
	public enum ColumnTarget
	{
		/// <summary>
		/// Auto is 0, so an unset ColumnTarget defaults to Auto.
		/// </summary>
		Auto = 0,
		Main = 1,
		Side = 2
	}

	[JsonConverter(typeof(StringEnumConverter))]
	public enum ResumeStatus
	{
		Active = 1,
		Inactive = 2
	}

	[JsonConverter(typeof(StringEnumConverter))]
	public enum ResumeWebAccess
	{
		None = 1,
		PasswordProtected = 2,
		Private = 3,
		Public = 4
	}

	// ---------------------------------------------- 
	//                Letter
	// ---------------------------------------------- 

	[JsonConverter(typeof(StringEnumConverter))]
	public enum LetterType
	{
		CoverLetter = 1,
		FollowUpLetter = 2
	}

	[JsonConverter(typeof(StringEnumConverter))]
	public enum LetterStatus
	{
		Active = 1,
		Inactive = 2
	}

	// ---------------------------------------------- 
	//                Sample
	// ---------------------------------------------- 

	[JsonConverter(typeof(StringEnumConverter))]
	public enum SampleType
	{
		ContactInformation = 1,
		Objective = 2,
		TargetedJobTitle = 3,
		Qualifications = 4,
		WorkExperience = 5,
		Education = 6,
		Skills = 7,
		Accomplishments = 8,
		Activities = 9,
		Affiliations = 10,
		CoreCompetencies = 11,
		Coursework = 12,
		HonorsAwards = 13,
		LicensesCertifications = 14,
		MilitaryExperience = 15,
		Patents = 16,
		PersonalInterests = 17,
		Publications = 18,
		Training = 19,
		References = 20,
		Other = 21
	}

	// ---------------------------------------------- 
	//                Subscription 
	// ---------------------------------------------- 

	[JsonConverter(typeof(StringEnumConverter))]
	public enum SubscriptionStatus
	{
		/// <summary>
		/// No explicit values are given here, so None is 0 and is the default, and EndOfTerm is 5.
		/// </summary>
		None,
		New,
		Active,
		Suspended,
		Canceled,
		EndOfTerm
	}

	/// <summary>
	/// With Flags, Content (1) and Design (2) are separate bits, so the value 3 means both and is
	/// written as "Content, Design".
	/// </summary>
	[JsonConverter(typeof(StringEnumConverter))]
	[Flags]
	public enum TutorialType
	{
		Content = 1,
		Design = 2
	}
}
