/*
 * Turns JSON bodies into input models using the web serializer defaults, runs the DataAnnotations
 * attributes on every top-level property, and then checks the bound values or the error messages.
 * Each test calls Bind, which returns the model along with the text of each validation error.
 * Passing cases assert an empty error list and read back chosen properties. Failing cases use
 * Assert.Single, which requires exactly one message and checks its exact wording. The tests share
 * only the static options instance and keep no other state, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using Marvin.Models.Constants;
using Marvin.Models.InputModels;
using Xunit;

namespace Marvin.Models.Tests;

public class InputModelTests
{
	/// <summary>
	/// JsonSerializerDefaults.Web gives camelCase names, case-insensitive matching and numbers read
	/// from quoted strings, so a key such as "version" binds to Version.
	/// </summary>
	private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

	/// <summary>
	/// Binds a body and checks it as the web API does; returns the model and its errors.
	/// </summary>
	private static (T Model, List<string> Errors) Bind<T>(string json)
	{
		// The body must be a JSON object, because the literal null gives a null model and new
		// ValidationContext throws ArgumentNullException on null.
		var model = JsonSerializer.Deserialize<T>(json, Web);
		var results = new List<ValidationResult>();
		// validateAllProperties: true makes Range, EmailAddress and the custom attributes run, not
		// just Required, and the range and format tests depend on it. The bool result is ignored
		// because the list alone carries the outcome. Validator does not descend into nested
		// objects or lists.
		Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
		// Only ErrorMessage is kept and member names are dropped, so the failing tests compare the
		// message text alone.
		return (model, results.Select(r => r.ErrorMessage).ToList());
	}

	[Fact]
	public void Agreement()
	{
		var (agreement, errors) = Bind<AgreementInputModel>("""{"version":"1.0.0","type":"PrivacyStatement","active":true}""");
		Assert.Empty(errors);
		Assert.Equal(("1.0.0", "PrivacyStatement", true), (agreement.Version, agreement.Type, agreement.Active));
	}

	[Fact]
	public void Organizations()
	{
		var (organization, errors) = Bind<OrganizationInputModel>("""
			{"name":"Clinic","longName":"Clinic of the north","organizationParentId":2,
			 "organizationGuid":"6f9619ff-8b86-d011-b42d-00cf4fc964ff","imageBytes":"AQID"}
			""");
		Assert.Empty(errors);
		// System.Text.Json reads byte[] properties from Base64, and "AQID" decodes to the bytes 1,
		// 2, 3.
		Assert.Equal(new byte[] { 1, 2, 3 }, organization.imageBytes);
		Assert.Equal(new Guid("6f9619ff-8b86-d011-b42d-00cf4fc964ff"), organization.OrganizationGuid);
		var (agreement, agreementErrors) = Bind<OrganizationAgreementInputModel>("""{"creatorId":1,"organizationId":2,"agreementId":3}""");
		Assert.Empty(agreementErrors);
		Assert.Equal(3, agreement.AgreementId);
		var (course, courseErrors) = Bind<OrganizationCourseInputModel>("""{"creatorId":1,"organizationId":2,"courseId":4}""");
		Assert.Empty(courseErrors);
		Assert.Equal((2, 4), (course.OrganizationId, course.CourseId));
	}

	[Fact]
	public void Groups()
	{
		var (group, errors) = Bind<GroupInputModel>("""{"creatorId":1,"name":"Nurses","groupTypeId":2,"groupParentId":3,"organizationId":4}""");
		Assert.Empty(errors);
		Assert.Equal(("Nurses", 2, 3, 4), (group.Name, group.GroupTypeId, group.GroupParentId, group.OrganizationId));
		var (type, typeErrors) = Bind<GroupTypeInputModel>("""{"name":"Class","description":"A school class","organizationId":4}""");
		Assert.Empty(typeErrors);
		Assert.Equal(4, type.OrganizationId);
		var (role, roleErrors) = Bind<GroupRoleInputModel>("""{"name":"Tutor","description":"Helps"}""");
		Assert.Empty(roleErrors);
		Assert.Equal("Tutor", role.Name);
		var (course, courseErrors) = Bind<GroupCourseInputModel>("""{"creatorId":1,"groupId":5,"courseId":6}""");
		Assert.Empty(courseErrors);
		Assert.Equal((5, 6), (course.GroupId, course.CourseId));
	}

	[Fact]
	public void Courses()
	{
		var (course, errors) = Bind<CourseInputModel>("""
			{"name":"Medical Terminology","courseName":"Medical Terminology","shortDescription":"Terms",
			 "courseImageUrl":"https://example.org/a.png","authors":"Ann","expectedDuration":"01:30:00",
			 "publishStatus":1,"language":"en","longDescription":"Covers the terms"}
			""");
		Assert.Empty(errors);
		// The "01:30:00" string parses as a TimeSpan of 1 hour 30 minutes, which equals 90
		// minutes.
		Assert.Equal(TimeSpan.FromMinutes(90), course.ExpectedDuration);
		var (overview, overviewErrors) = Bind<CourseOverviewInputModel>("""
			{"courseName":"Terms","longDescription":"Covers the terms","authors":"Ann","learningOutcomes":"Words","tableOfContents":"3 lectures"}
			""");
		Assert.Empty(overviewErrors);
		Assert.Equal("3 lectures", overview.TableOfContents);
		var (blob, blobErrors) = Bind<CourseBlobPathInputModel>("""{"blobPath":"courses/7","thumbnail":"AAE="}""");
		Assert.Empty(blobErrors);
		// "AAE=" is two Base64 bytes: 0 and 1.
		Assert.Equal(new byte[] { 0, 1 }, blob.Thumbnail);
	}

	[Fact]
	public void ReviewsAndComments()
	{
		var (review, errors) = Bind<CourseReview>("""{"rating":4,"comment":"Clear"}""");
		Assert.Empty(errors);
		Assert.Equal(4, review.Rating);
		var (comment, commentErrors) = Bind<CourseCommentInputModel>("""
			{"userId":1,"courseId":2,"nodeId":3,"contentId":4,"type":1,"createTime":"2026-01-02T03:04:05","comment":"Typo"}
			""");
		Assert.Empty(commentErrors);
		// CommentType names no member, so 1 binds as a plain number and is compared through a
		// cast.
		Assert.Equal((CommentType)1, comment.Type);
		// A timestamp with no offset binds as a DateTime with unspecified Kind. DateTime equality
		// compares ticks only, so the local constructor still matches.
		Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), comment.CreateTime);
	}

	[Fact]
	public void CourseNodesAndContent()
	{
		var (node, errors) = Bind<CourseNodeInputModel>("""
			{"title":"Intro","parent":null,"finished":false,"previousSiblingId":1,"nextSiblingId":2,"growingVariantOrder":true,
			 "contentDtos":[
			  {"contentType":"Text","contentVariant":2,"publishStatus":"DRAFT","contentString":"Hello",
			   "textQuestion":{"questionId":8,"question":"Why?"}},
			  {"contentType":"Quiz","contentVariant":1,"publishStatus":"PUBLISHED",
			   "quiz":{"quizId":3,"quizQuestion":[{"questionId":5,"question":"Pick one","multiAns":false,"quiz":{"quizId":3},
			    "quizQuestionOption":[{"optionId":1,"option":"A","correct":true},{"optionId":2,"option":"B","correct":false}]}]}}]}
			""");
		// Nested items such as OptionId's Range are not checked by Bind, so this empty list covers
		// only the node's own properties.
		Assert.Empty(errors);
		Assert.Null(node.Parent);
		Assert.Equal(2, node.ContentDtos.Count);
		// ContentDtos keeps the JSON array order, so index 0 is the text item and index 1 is the
		// quiz.
		var (text, quiz) = (node.ContentDtos[0], node.ContentDtos[1]);
		// ContentType is read by member name through its string converter, while ContentVariant
		// arrives as the number 2.
		Assert.Equal((ContentType.Text, (ContentVariantValues)2, PublishStatusValues.DRAFT), (text.ContentType, text.ContentVariant, text.PublishStatus));
		Assert.Equal("Why?", text.TextQuestion.Question);
		Assert.Equal((ContentType.Quiz, PublishStatusValues.PUBLISHED), (quiz.ContentType, quiz.PublishStatus));
		// Single() also requires the quiz to hold exactly one question and throws otherwise.
		var options = quiz.Quiz.QuizQuestion.Single().QuizQuestionOption;
		Assert.Equal(new[] { true, false }, options.Select(o => o.Correct));
	}

	[Fact]
	public void Quizzes()
	{
		var (quiz, errors) = Bind<QuizInputModel>("""
			{"quizId":3,"quizQuestion":[
			 {"questionId":1,"question":"Pick one","multiAns":false,"quiz":{"quizId":3},"quizQuestionOption":[{"optionId":1,"option":"A","correct":true},{"optionId":2,"option":"B"}]},
			 {"questionId":2,"question":"Pick all","multiAns":true,"quiz":{"quizId":3},"quizQuestionOption":[{"optionId":3,"option":"C","correct":true},{"optionId":4,"option":"D","correct":true}]}]}
			""");
		// Option B omits "correct", which leaves the bool false. No error follows, because Correct
		// carries no attribute.
		Assert.Empty(errors);
		Assert.Equal(new[] { 1, 2 }, quiz.QuizQuestion.Select(q => q.QuestionId));
		Assert.True(quiz.QuizQuestion[1].MultiAns);
		Assert.Equal(new[] { 3, 4 }, quiz.QuizQuestion[1].QuizQuestionOption.Select(o => o.OptionId));
		var (picked, pickedErrors) = Bind<QuizOptionInputModel>("""{"userId":1,"courseId":2,"contentId":3,"optionsSelected":[3,4]}""");
		Assert.Empty(pickedErrors);
		Assert.Equal(new[] { 3, 4 }, picked.OptionsSelected);
	}

	[Fact]
	public void RegistrationAndUsers()
	{
		var (register, errors) = Bind<RegisterParameters>("""{"email":"ann@example.org","displayName":"Ann","accessOpen":true,"userRole":"Teacher"}""");
		Assert.Empty(errors);
		// The role arrives as the name string "Teacher", not as a number.
		Assert.Equal(UserRole.Teacher, register.UserRole);
		var (user, userErrors) = Bind<UserInputModel>("""{"displayName":"Ann","profileImage":"ann.png"}""");
		Assert.Empty(userErrors);
		Assert.Equal("ann.png", user.ProfileImage);
		var (details, detailsErrors) = Bind<UserDetailsInputModel>("""{"userId":1,"points":40}""");
		Assert.Empty(detailsErrors);
		Assert.Equal(40, details.Points);
		var (badge, badgeErrors) = Bind<UserBadgeInputModel>("""{"userId":1,"badgeName":"Starter"}""");
		Assert.Empty(badgeErrors);
		Assert.Equal("Starter", badge.BadgeName);
	}

	[Fact]
	public void EnrollmentAndSessions()
	{
		var (enrollment, errors) = Bind<UserCoursesInputModel>("""{"userId":1,"courseId":2,"groupId":3,"enrollStart":"2026-03-01T00:00:00","enrollEnd":null}""");
		Assert.Empty(errors);
		Assert.Equal(new DateTime(2026, 3, 1), enrollment.EnrollStart);
		// An explicit null leaves the nullable end date empty.
		Assert.Null(enrollment.EnrollEnd);
		var (session, sessionErrors) = Bind<UserSessionInputModel>("""{"registrationGuid":"6f9619ff-8b86-d011-b42d-00cf4fc964ff","userCourseId":9}""");
		Assert.Empty(sessionErrors);
		Assert.Equal(9, session.UserCourseId);
	}

	[Fact]
	public void FeedbackAndSurveys()
	{
		var (feedback, errors) = Bind<FeedbackInputModel>("""{"questionAnswersId":7,"grade":90,"feedback":"Well done"}""");
		Assert.Empty(errors);
		Assert.Equal((7, 90), (feedback.QuestionAnswersId, feedback.Grade));
		var (answer, answerErrors) = Bind<SurveyAnswerInputModel>("""{"surveyId":1,"questionId":2,"answerData":5,"answerText":"Good","userHash":"ab12"}""");
		Assert.Empty(answerErrors);
		Assert.Equal(5, answer.AnswerData);
	}

	[Fact]
	public void Images()
	{
		var (image, errors) = Bind<ImageInputModel>("""{"name":"logo.png","image":"iVBORw=="}""");
		Assert.Empty(errors);
		Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, image.Image);
	}

	[Fact]
	public void ChatbotAndCourseAi()
	{
		var (question, errors) = Bind<ChatBotQuestionInputModel>("""
			{"userId":1,"groupId":2,"courseId":3,"courseNodeId":4,"courseContentItemId":5,"studentQuestion":"What is a femur?","chatBotAnswer":"A bone."}
			""");
		Assert.Empty(errors);
		Assert.Equal((5, "A bone."), (question.CourseContentItemId, question.ChatBotAnswer));
		var (kernel, kernelErrors) = Bind<SemanticKernelInputModel>("""{"courseId":3}""");
		Assert.Empty(kernelErrors);
		// Only courseId is sent, so ContentVariant stays null and no error is raised.
		Assert.Null(kernel.ContentVariant);
	}

	[Fact]
	public void StudyRecords()
	{
		// Errors are discarded with _ here, so these checks cover the bound values whatever
		// validation reports.
		var (calibration, _) = Bind<WGCalibrationInputModel>("""{"userId":"u1","timestamp":"2026-01-01T10:00:00Z","calibrationScore":87}""");
		Assert.Equal(87, calibration.CalibrationScore);
		var (probe, _) = Bind<WGProbeInputModel>("""{"userId":"u1","timestamp":"t","offTask":1,"page":"node/4"}""");
		Assert.Equal((1, "node/4"), (probe.OffTask, probe.Page));
		var (questionary, errors) = Bind<WGQuestionaryInputModel>("""
			{"userId":"u1","age":30,"firstQuestionary":true,"question9":4,"axiety":2,"secondQuestionary":true,"easyUse":"yes","axiety2":1}
			""");
		Assert.Empty(errors);
		// The tuple checks the property names exactly as the model spells them, Axiety included.
		Assert.Equal((30, 4, 2, "yes", 1), (questionary.Age, questionary.Question9, questionary.Axiety, questionary.EasyUse, questionary.Axiety2));
		var (result, _) = Bind<WGQuizResultInputModel>("""{"userId":"u1","quizId":3,"nodeId":4,"timestamp":"t","result":80,"page":"quiz"}""");
		Assert.Equal((3, 4, 80), (result.QuizId, result.NodeId, result.Result));
	}

	[Fact]
	public void AgreementTypeOutsideTheThreeFails()
	{
		var (_, errors) = Bind<AgreementInputModel>("""{"version":"1.0.0","type":"Cookies"}""");
		// AgreementTypeAttribute rejects "Cookies" and puts the member name Type into its {0}
		// placeholder. The missing "active" adds no second error.
		Assert.Equal("The Type field must be PrivacyStatement, TermsOfUse, or RegisterEmail.", Assert.Single(errors));
	}

	[Fact]
	public void ReviewRatingMissingFailsRequiredAndOutOfRangeFailsRange()
	{
		// For "{}" only the Required message appears. For 6, which is above the 1 to 5 range, only
		// the Range message appears.
		Assert.Equal("The Rating field is required.", Assert.Single(Bind<CourseReview>("{}").Errors));
		Assert.Equal("The field Rating must be between 1 and 5.", Assert.Single(Bind<CourseReview>("""{"rating":6}""").Errors));
	}

	[Fact]
	public void MalformedEmailFailsWithOwnMessage()
	{
		var (_, errors) = Bind<RegisterParameters>("""{"email":"ann.example.org","userRole":"Student"}""");
		// A value without an @ fails with the model's own message. The missing displayName adds
		// nothing, as Assert.Single proves.
		Assert.Equal("Incorrect email format", Assert.Single(errors));
	}

	[Fact]
	public void SurveyAnswerRejectsIntMaxValue()
	{
		// The $$ raw string keeps single braces as JSON text and interpolates only the doubled
		// braces.
		var (_, errors) = Bind<SurveyAnswerInputModel>($$"""{"surveyId":{{int.MaxValue}},"questionId":2}""");
		// The range ends at 2147483646, one below int.MaxValue, so the largest int fails.
		Assert.Equal("The field SurveyId must be between 1 and 2147483646.", Assert.Single(errors));
	}

	[Fact]
	public void ShortGroupNameFailsWithOwnMessage()
	{
		var (_, errors) = Bind<GroupInputModel>("""{"name":"Ab","groupTypeId":1,"organizationId":1}""");
		// "Ab" has 2 characters, one short of the minimum of 3 named in the message.
		Assert.Equal("Group name must have at least 3 characters", Assert.Single(errors));
	}
}
