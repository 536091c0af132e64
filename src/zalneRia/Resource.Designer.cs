#pragma warning disable 1591

namespace zalneRia {
	
	
	/// <title>
	/// Contains fields that map to all resources.
	/// </title>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}
		public Resource() {
		}
		
		public class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f040003
			public const int background_gradient_bottom = 2130968579;
			
			// aapt resource value: 0x7f040002
			public const int background_gradient_top = 2130968578;
			
			// aapt resource value: 0x7f040001
			public const int background_white = 2130968577;
			
			// aapt resource value: 0x7f040005
			public const int button_seperator = 2130968581;
			
			// aapt resource value: 0x7f040004
			public const int button_text = 2130968580;
			
			// aapt resource value: 0x7f040007
			public const int edittext_hint = 2130968583;
			
			// aapt resource value: 0x7f040006
			public const int edittext_text = 2130968582;
			
			// aapt resource value: 0x7f04000a
			public const int list_item_caption = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int list_item_hint = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int navigation_bar_text_selector_black = 2130968588;
			
			// aapt resource value: 0x7f040000
			public const int navigation_bar_title_color = 2130968576;
			
			// aapt resource value: 0x7f040008
			public const int spinner_text = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int title_textcolor = 2130968585;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			// aapt resource value: 0x7f050000
			public const int button_height = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int button_textsize = 2131034113;
			
			// aapt resource value: 0x7f050005
			public const int checkbox_height = 2131034117;
			
			// aapt resource value: 0x7f050002
			public const int edittext_height = 2131034114;
			
			// aapt resource value: 0x7f050004
			public const int edittext_hint_textsize = 2131034116;
			
			// aapt resource value: 0x7f050003
			public const int edittext_textsize = 2131034115;
			
			// aapt resource value: 0x7f050009
			public const int list_item_caption_textsize = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public const int list_item_hint_textsize = 2131034122;
			
			// aapt resource value: 0x7f05000c
			public const int navigation_bar_compat_height = 2131034124;
			
			// aapt resource value: 0x7f05000e
			public const int navigation_bar_horizontal_margin = 2131034126;
			
			// aapt resource value: 0x7f05000b
			public const int navigation_bar_iconsize = 2131034123;
			
			// aapt resource value: 0x7f05000d
			public const int navigation_bar_vertical_margin = 2131034125;
			
			// aapt resource value: 0x7f050006
			public const int spinner_height = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int spinner_textsize = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int title_textsize = 2131034120;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020016
			public const int __checkbutton_checked__ = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int __checkbutton_unchecked__ = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int __navigationbar_backarrow__ = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int __roundCornerMask__ = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int __whiteBackground__ = 2130837530;
			
			// aapt resource value: 0x7f020000
			public const int background_gradient = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int background_white = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int button_back = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int button_background = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int button_checkmark = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int button_empty = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int button_group_foreground = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int button_logout = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int button_navigation_bar_normal = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int button_navigation_bar_pressed = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int button_plus = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int button_right = 2130837515;
			
			// aapt resource value: 0x7f02001b
			public const int logud_icon = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int nav_bar_back_icon = 2130837532;
			
			// aapt resource value: 0x7f02000c
			public const int valvivex_logo = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int edittext_background = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int group_box = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int group_box_mask = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int ic_info_outline_black_18dp = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int icon = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int navigation_bar_gradient = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int navigation_bar_shadow = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int navigation_bar_text_button = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int textview_background = 2130837525;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0800cb
			public const int __checkbutton__ = 2131230923;
			
			// aapt resource value: 0x7f080005
			public const int appointmentDetailsDate = 2131230725;
			
			// aapt resource value: 0x7f080002
			public const int appointmentDetailsDateGroup = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int appointmentDetailsDateHint = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int appointmentDetailsDateHintSpace = 2131230724;
			
			// aapt resource value: 0x7f080013
			public const int appointmentDetailsDeleteButton = 2131230739;
			
			// aapt resource value: 0x7f080012
			public const int appointmentDetailsDeleteGroup = 2131230738;
			
			// aapt resource value: 0x7f080009
			public const int appointmentDetailsEmployee = 2131230729;
			
			// aapt resource value: 0x7f080006
			public const int appointmentDetailsEmployeeGroup = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int appointmentDetailsEmployeeHint = 2131230727;
			
			// aapt resource value: 0x7f080008
			public const int appointmentDetailsEmployeeHintSpace = 2131230728;
			
			// aapt resource value: 0x7f080001
			public const int appointmentDetailsMainView = 2131230721;
			
			// aapt resource value: 0x7f080011
			public const int appointmentDetailsStatus = 2131230737;
			
			// aapt resource value: 0x7f08000e
			public const int appointmentDetailsStatusGroup = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int appointmentDetailsStatusHint = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int appointmentDetailsStatusHintSpace = 2131230736;
			
			// aapt resource value: 0x7f08000d
			public const int appointmentDetailsSubject = 2131230733;
			
			// aapt resource value: 0x7f08000a
			public const int appointmentDetailsSubjectGroup = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public const int appointmentDetailsSubjectHint = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public const int appointmentDetailsSubjectHintSpace = 2131230732;
			
			// aapt resource value: 0x7f080000
			public const int appointmentDetailsSuperView = 2131230720;
			
			// aapt resource value: 0x7f080016
			public const int appointmentListListView = 2131230742;
			
			// aapt resource value: 0x7f080015
			public const int appointmentListMainView = 2131230741;
			
			// aapt resource value: 0x7f080017
			public const int appointmentListNoAppointments = 2131230743;
			
			// aapt resource value: 0x7f080014
			public const int appointmentListSuperView = 2131230740;
			
			// aapt resource value: 0x7f08001a
			public const int appointmentNewAppointmentTypeGroup = 2131230746;
			
			// aapt resource value: 0x7f080020
			public const int appointmentNewDateButton = 2131230752;
			
			// aapt resource value: 0x7f08001f
			public const int appointmentNewDateGroup = 2131230751;
			
			// aapt resource value: 0x7f08001e
			public const int appointmentNewEmployeeButton = 2131230750;
			
			// aapt resource value: 0x7f08001d
			public const int appointmentNewEmployeeGroup = 2131230749;
			
			// aapt resource value: 0x7f080019
			public const int appointmentNewMainView = 2131230745;
			
			// aapt resource value: 0x7f080025
			public const int appointmentNewMessage = 2131230757;
			
			// aapt resource value: 0x7f080023
			public const int appointmentNewMessageGroup = 2131230755;
			
			// aapt resource value: 0x7f080024
			public const int appointmentNewMessageGroupInner = 2131230756;
			
			// aapt resource value: 0x7f080018
			public const int appointmentNewSuperView = 2131230744;
			
			// aapt resource value: 0x7f080022
			public const int appointmentNewTimeButton = 2131230754;
			
			// aapt resource value: 0x7f080021
			public const int appointmentNewTimeGroup = 2131230753;
			
			// aapt resource value: 0x7f08001b
			public const int appointmentNewTypeButton = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public const int appointmentPatientInstructions = 2131230748;
			
			// aapt resource value: 0x7f0800cc
			public const int bt_addConsultationAppointmentCoworkerButton = 2131230924;
			
			// aapt resource value: 0x7f0800cd
			public const int bt_profileDetailSaveButton = 2131230925;
			
			// aapt resource value: 0x7f0800ce
			public const int bt_profilePasswordSaveButton = 2131230926;
			
			// aapt resource value: 0x7f0800cf
			public const int button_prescriptionRequestRenewal = 2131230927;
			
			// aapt resource value: 0x7f08002b
			public const int clinicDetailsAddress = 2131230763;
			
			// aapt resource value: 0x7f0800b5
			public const int ClinicDetailsAddress = 2131230901;
			
			// aapt resource value: 0x7f080028
			public const int clinicDetailsAddressGroup = 2131230760;
			
			// aapt resource value: 0x7f080029
			public const int clinicDetailsAddressHint = 2131230761;
			
			// aapt resource value: 0x7f08002a
			public const int clinicDetailsAddressHintSpace = 2131230762;
			
			// aapt resource value: 0x7f0800b6
			public const int ClinicDetailsAddressLayout = 2131230902;
			
			// aapt resource value: 0x7f0800b7
			public const int ClinicDetailsDeleteFromHistoryButton = 2131230903;
			
			// aapt resource value: 0x7f0800c0
			public const int ClinicdetailsDeleteFromHistoryLayout = 2131230912;
			
			// aapt resource value: 0x7f080035
			public const int clinicDetailsDeleteHistoryButton = 2131230773;
			
			// aapt resource value: 0x7f080034
			public const int clinicDetailsDeleteHistoryGroup = 2131230772;
			
			// aapt resource value: 0x7f080033
			public const int clinicDetailsDeleteHistoryView = 2131230771;
			
			// aapt resource value: 0x7f0800b8
			public const int ClinicDetailsLoginButton = 2131230904;
			
			// aapt resource value: 0x7f080031
			public const int clinicDetailsLoginGroup = 2131230769;
			
			// aapt resource value: 0x7f080027
			public const int clinicDetailsMainView = 2131230759;
			
			// aapt resource value: 0x7f08002c
			public const int clinicDetailsName = 2131230764;
			
			// aapt resource value: 0x7f0800b9
			public const int ClinicDetailsName = 2131230905;
			
			// aapt resource value: 0x7f080032
			public const int clinicDetailsNextButton = 2131230770;
			
			// aapt resource value: 0x7f080030
			public const int clinicDetailsPhone = 2131230768;
			
			// aapt resource value: 0x7f08002d
			public const int clinicDetailsPhoneGroup = 2131230765;
			
			// aapt resource value: 0x7f08002e
			public const int clinicDetailsPhoneHint = 2131230766;
			
			// aapt resource value: 0x7f08002f
			public const int clinicDetailsPhoneHintSpace = 2131230767;
			
			// aapt resource value: 0x7f0800ba
			public const int ClinicDetailsPhoneNumber = 2131230906;
			
			// aapt resource value: 0x7f0800bb
			public const int ClinicDetailsPhoneNumberLayout = 2131230907;
			
			// aapt resource value: 0x7f0800d0
			public const int clinicDetailsScrollView = 2131230928;
			
			// aapt resource value: 0x7f080026
			public const int clinicDetailsSuperView = 2131230758;
			
			// aapt resource value: 0x7f080038
			public const int clinicListListView = 2131230776;
			
			// aapt resource value: 0x7f080037
			public const int clinicListMainView = 2131230775;
			
			// aapt resource value: 0x7f080039
			public const int clinicListNoClinics = 2131230777;
			
			// aapt resource value: 0x7f080036
			public const int clinicListSuperView = 2131230774;
			
			// aapt resource value: 0x7f08003d
			public const int clinicMenuAppointmentsButton = 2131230781;
			
			// aapt resource value: 0x7f0800bc
			public const int ClinicMenuAppointmentsButton = 2131230908;
			
			// aapt resource value: 0x7f08003c
			public const int clinicMenuConsultationsButton = 2131230780;
			
			// aapt resource value: 0x7f0800bd
			public const int ClinicMenuConsultationsButton = 2131230909;
			
			// aapt resource value: 0x7f08003b
			public const int clinicMenuMainView = 2131230779;
			
			// aapt resource value: 0x7f08003e
			public const int clinicMenuPrescriptionsButton = 2131230782;
			
			// aapt resource value: 0x7f0800be
			public const int ClinicMenuPrescriptionsButton = 2131230910;
			
			// aapt resource value: 0x7f08003f
			public const int clinicMenuProfileButton = 2131230783;
			
			// aapt resource value: 0x7f0800bf
			public const int ClinicMenuProfileButton = 2131230911;
			
			// aapt resource value: 0x7f0800d1
			public const int clinicMenuScrollView = 2131230929;
			
			// aapt resource value: 0x7f08003a
			public const int clinicMenuSuperView = 2131230778;
			
			// aapt resource value: 0x7f08004f
			public const int consultationDetailsAnswer = 2131230799;
			
			// aapt resource value: 0x7f08004c
			public const int consultationDetailsAnswerGroup = 2131230796;
			
			// aapt resource value: 0x7f08004d
			public const int consultationDetailsAnswerHint = 2131230797;
			
			// aapt resource value: 0x7f08004e
			public const int consultationDetailsAnswerHintSpace = 2131230798;
			
			// aapt resource value: 0x7f08004b
			public const int consultationDetailsAnswerSeperator = 2131230795;
			
			// aapt resource value: 0x7f080045
			public const int consultationDetailsDate = 2131230789;
			
			// aapt resource value: 0x7f080042
			public const int consultationDetailsDateGroup = 2131230786;
			
			// aapt resource value: 0x7f080043
			public const int consultationDetailsDateHint = 2131230787;
			
			// aapt resource value: 0x7f080044
			public const int consultationDetailsDateHintSpace = 2131230788;
			
			// aapt resource value: 0x7f080041
			public const int consultationDetailsMainView = 2131230785;
			
			// aapt resource value: 0x7f08004a
			public const int consultationDetailsQuestion = 2131230794;
			
			// aapt resource value: 0x7f080047
			public const int consultationDetailsQuestionGroup = 2131230791;
			
			// aapt resource value: 0x7f080048
			public const int consultationDetailsQuestionHint = 2131230792;
			
			// aapt resource value: 0x7f080049
			public const int consultationDetailsQuestionHintSpace = 2131230793;
			
			// aapt resource value: 0x7f080046
			public const int consultationDetailsQuestionSeperator = 2131230790;
			
			// aapt resource value: 0x7f080040
			public const int consultationDetailsSuperView = 2131230784;
			
			// aapt resource value: 0x7f080052
			public const int consultationListListView = 2131230802;
			
			// aapt resource value: 0x7f080051
			public const int consultationListMainView = 2131230801;
			
			// aapt resource value: 0x7f080053
			public const int consultationListNoConsultations = 2131230803;
			
			// aapt resource value: 0x7f080050
			public const int consultationListSuperView = 2131230800;
			
			// aapt resource value: 0x7f080057
			public const int consultationNewEmployeeButton = 2131230807;
			
			// aapt resource value: 0x7f080056
			public const int consultationNewEmployeeGroup = 2131230806;
			
			// aapt resource value: 0x7f080055
			public const int consultationNewMainView = 2131230805;
			
			// aapt resource value: 0x7f08005b
			public const int consultationNewMessage = 2131230811;
			
			// aapt resource value: 0x7f080058
			public const int consultationNewMessageCharactersLeft = 2131230808;
			
			// aapt resource value: 0x7f080059
			public const int consultationNewMessageGroup = 2131230809;
			
			// aapt resource value: 0x7f08005a
			public const int consultationNewMessageGroupInner = 2131230810;
			
			// aapt resource value: 0x7f080054
			public const int consultationNewSuperView = 2131230804;
			
			// aapt resource value: 0x7f080060
			public const int customSearchAddress = 2131230816;
			
			// aapt resource value: 0x7f080063
			public const int customSearchButtonGroup = 2131230819;
			
			// aapt resource value: 0x7f08005e
			public const int customSearchEditTextGroup = 2131230814;
			
			// aapt resource value: 0x7f08005d
			public const int customSearchMainView = 2131230813;
			
			// aapt resource value: 0x7f08005f
			public const int customSearchName = 2131230815;
			
			// aapt resource value: 0x7f080064
			public const int customSearchNextButton = 2131230820;
			
			// aapt resource value: 0x7f08005c
			public const int customSearchSuperView = 2131230812;
			
			// aapt resource value: 0x7f080062
			public const int customSearchZipCity = 2131230818;
			
			// aapt resource value: 0x7f080061
			public const int customSearchZipCode = 2131230817;
			
			// aapt resource value: 0x7f0800d2
			public const int et_addConsultationMessage = 2131230930;
			
			// aapt resource value: 0x7f0800d3
			public const int et_profileEmailInput = 2131230931;
			
			// aapt resource value: 0x7f0800d4
			public const int et_profileHomeInput = 2131230932;
			
			// aapt resource value: 0x7f0800d5
			public const int et_profileJobInput = 2131230933;
			
			// aapt resource value: 0x7f0800d6
			public const int et_profileMobileInput = 2131230934;
			
			// aapt resource value: 0x7f0800d7
			public const int et_profilePasswordCurrentInput = 2131230935;
			
			// aapt resource value: 0x7f0800d8
			public const int et_profilePasswordNewInput = 2131230936;
			
			// aapt resource value: 0x7f0800d9
			public const int et_profilePasswordRepeatInput = 2131230937;
			
			// aapt resource value: 0x7f080067
			public const int listItemButton = 2131230823;
			
			// aapt resource value: 0x7f080065
			public const int listItemCaption = 2131230821;
			
			// aapt resource value: 0x7f080066
			public const int listItemHint = 2131230822;
			
			// aapt resource value: 0x7f0800da
			public const int ll_addConsultationOuterView = 2131230938;
			
			// aapt resource value: 0x7f0800db
			public const int ll_prescriptionRenewInnerView = 2131230939;
			
			// aapt resource value: 0x7f0800dc
			public const int ll_profileActivity = 2131230940;
			
			// aapt resource value: 0x7f080079
			public const int loginButton = 2131230841;
			
			// aapt resource value: 0x7f080078
			public const int loginButtonGroup = 2131230840;
			
			// aapt resource value: 0x7f08006a
			public const int loginClinicName = 2131230826;
			
			// aapt resource value: 0x7f0800c1
			public const int LoginClinicName = 2131230913;
			
			// aapt resource value: 0x7f08006f
			public const int loginCprEditText = 2131230831;
			
			// aapt resource value: 0x7f08006c
			public const int loginCprGroup = 2131230828;
			
			// aapt resource value: 0x7f08006d
			public const int loginCprHint = 2131230829;
			
			// aapt resource value: 0x7f08006e
			public const int loginCprSpace = 2131230830;
			
			// aapt resource value: 0x7f08006b
			public const int loginGroup = 2131230827;
			
			// aapt resource value: 0x7f0800c2
			public const int LoginLoginButton = 2131230914;
			
			// aapt resource value: 0x7f080069
			public const int loginMainView = 2131230825;
			
			// aapt resource value: 0x7f0800c3
			public const int LoginPassword = 2131230915;
			
			// aapt resource value: 0x7f080073
			public const int loginPasswordEditText = 2131230835;
			
			// aapt resource value: 0x7f080070
			public const int loginPasswordGroup = 2131230832;
			
			// aapt resource value: 0x7f080071
			public const int loginPasswordHint = 2131230833;
			
			// aapt resource value: 0x7f080072
			public const int loginPasswordSpace = 2131230834;
			
			// aapt resource value: 0x7f0800c4
			public const int LoginRememberSocialSecurityNumber = 2131230916;
			
			// aapt resource value: 0x7f080077
			public const int loginSaveCprCheckbox = 2131230839;
			
			// aapt resource value: 0x7f080074
			public const int loginSaveCprGroup = 2131230836;
			
			// aapt resource value: 0x7f080075
			public const int loginSaveCprHint = 2131230837;
			
			// aapt resource value: 0x7f080076
			public const int loginSaveCprSpace = 2131230838;
			
			// aapt resource value: 0x7f0800dd
			public const int loginScrollView = 2131230941;
			
			// aapt resource value: 0x7f0800c5
			public const int LoginSocialSecurityNumber = 2131230917;
			
			// aapt resource value: 0x7f080068
			public const int loginSuperView = 2131230824;
			
			// aapt resource value: 0x7f0800de
			public const int lv_prescriptionRenewPharmacyList = 2131230942;
			
			// aapt resource value: 0x7f0800af
			public const int mainMenuMainView = 2131230895;
			
			// aapt resource value: 0x7f0800b0
			public const int mainMenuMyClinicsButton = 2131230896;
			
			// aapt resource value: 0x7f0800b2
			public const int mainMenuSearchCustomButton = 2131230898;
			
			// aapt resource value: 0x7f0800b1
			public const int mainMenuSearchGpsButton = 2131230897;
			
			// aapt resource value: 0x7f0800b4
			public const int mainMenuTextUserInfo = 2131230900;
			
			// aapt resource value: 0x7f0800b3
			public const int mainMenuUserInfo = 2131230899;
			
			// aapt resource value: 0x7f08007a
			public const int navigationBar = 2131230842;
			
			// aapt resource value: 0x7f0800df
			public const int navigationbar_left_container = 2131230943;
			
			// aapt resource value: 0x7f0800e0
			public const int navigationbar_right_container = 2131230944;
			
			// aapt resource value: 0x7f0800e1
			public const int navigationbar_title = 2131230945;
			
			// aapt resource value: 0x7f08007b
			public const int navigationBarContainerLeft = 2131230843;
			
			// aapt resource value: 0x7f08007d
			public const int navigationBarContainerRight = 2131230845;
			
			// aapt resource value: 0x7f08007e
			public const int navigationBarShadow = 2131230846;
			
			// aapt resource value: 0x7f08007c
			public const int navigationBarTextViewTitle = 2131230844;
			
			// aapt resource value: 0x7f080080
			public const int prescriptionDetailsMainView = 2131230848;
			
			// aapt resource value: 0x7f080084
			public const int prescriptionDetailsName = 2131230852;
			
			// aapt resource value: 0x7f080081
			public const int prescriptionDetailsNameGroup = 2131230849;
			
			// aapt resource value: 0x7f080082
			public const int prescriptionDetailsNameHint = 2131230850;
			
			// aapt resource value: 0x7f080083
			public const int prescriptionDetailsNameHintSpace = 2131230851;
			
			// aapt resource value: 0x7f080088
			public const int prescriptionDetailsNotes = 2131230856;
			
			// aapt resource value: 0x7f080085
			public const int prescriptionDetailsNotesGroup = 2131230853;
			
			// aapt resource value: 0x7f080086
			public const int prescriptionDetailsNotesHint = 2131230854;
			
			// aapt resource value: 0x7f080087
			public const int prescriptionDetailsNotesHintSpace = 2131230855;
			
			// aapt resource value: 0x7f080093
			public const int prescriptionDetailsRenewButton = 2131230867;
			
			// aapt resource value: 0x7f080091
			public const int prescriptionDetailsRenewDate = 2131230865;
			
			// aapt resource value: 0x7f08008e
			public const int prescriptionDetailsRenewDateGroup = 2131230862;
			
			// aapt resource value: 0x7f08008f
			public const int prescriptionDetailsRenewDateHint = 2131230863;
			
			// aapt resource value: 0x7f080090
			public const int prescriptionDetailsRenewDateHintSpace = 2131230864;
			
			// aapt resource value: 0x7f08008d
			public const int prescriptionDetailsRenewDateSeperator = 2131230861;
			
			// aapt resource value: 0x7f080092
			public const int prescriptionDetailsRenewGroup = 2131230866;
			
			// aapt resource value: 0x7f08008c
			public const int prescriptionDetailsStatus = 2131230860;
			
			// aapt resource value: 0x7f080089
			public const int prescriptionDetailsStatusGroup = 2131230857;
			
			// aapt resource value: 0x7f08008a
			public const int prescriptionDetailsStatusHint = 2131230858;
			
			// aapt resource value: 0x7f08008b
			public const int prescriptionDetailsStatusHintSpace = 2131230859;
			
			// aapt resource value: 0x7f08007f
			public const int prescriptionDetailsSuperView = 2131230847;
			
			// aapt resource value: 0x7f080096
			public const int prescriptionListListView = 2131230870;
			
			// aapt resource value: 0x7f080095
			public const int prescriptionListMainView = 2131230869;
			
			// aapt resource value: 0x7f080097
			public const int prescriptionListNoPrescriptions = 2131230871;
			
			// aapt resource value: 0x7f080094
			public const int prescriptionListSuperView = 2131230868;
			
			// aapt resource value: 0x7f080099
			public const int prescriptionRenewMainView = 2131230873;
			
			// aapt resource value: 0x7f08009a
			public const int prescriptionRenewPharmacyGroup = 2131230874;
			
			// aapt resource value: 0x7f08009b
			public const int prescriptionRenewPharmacyGroupInner = 2131230875;
			
			// aapt resource value: 0x7f08009c
			public const int prescriptionRenewPharmacyListView = 2131230876;
			
			// aapt resource value: 0x7f080098
			public const int prescriptionRenewSuperView = 2131230872;
			
			// aapt resource value: 0x7f0800ab
			public const int profileChangePasswordButton = 2131230891;
			
			// aapt resource value: 0x7f0800aa
			public const int profileChangePasswordButtonGroup = 2131230890;
			
			// aapt resource value: 0x7f0800a6
			public const int profileChangePasswordGroup = 2131230886;
			
			// aapt resource value: 0x7f08009f
			public const int profileContactInfoGroup = 2131230879;
			
			// aapt resource value: 0x7f0800a0
			public const int profileEmail = 2131230880;
			
			// aapt resource value: 0x7f0800a2
			public const int profileHome = 2131230882;
			
			// aapt resource value: 0x7f0800a3
			public const int profileJob = 2131230883;
			
			// aapt resource value: 0x7f08009e
			public const int profileMainView = 2131230878;
			
			// aapt resource value: 0x7f0800a1
			public const int profileMobile = 2131230881;
			
			// aapt resource value: 0x7f0800a7
			public const int profilePasswordCurrent = 2131230887;
			
			// aapt resource value: 0x7f0800a8
			public const int profilePasswordNew = 2131230888;
			
			// aapt resource value: 0x7f0800a9
			public const int profilePasswordRepeat = 2131230889;
			
			// aapt resource value: 0x7f0800a5
			public const int profileSaveButton = 2131230885;
			
			// aapt resource value: 0x7f0800a4
			public const int profileSaveButtonGroup = 2131230884;
			
			// aapt resource value: 0x7f08009d
			public const int profileSuperView = 2131230877;
			
			// aapt resource value: 0x7f0800e2
			public const int rl_prescriptionCanBePrescribedLayout = 2131230946;
			
			// aapt resource value: 0x7f0800e3
			public const int rl_prescriptionPendingRenewRequestLayout = 2131230947;
			
			// aapt resource value: 0x7f0800ac
			public const int spinnerButton = 2131230892;
			
			// aapt resource value: 0x7f0800ad
			public const int spinnerItem = 2131230893;
			
			// aapt resource value: 0x7f0800e4
			public const int sv_prescriptionRenewActivity = 2131230948;
			
			// aapt resource value: 0x7f0800e5
			public const int sv_scrollview = 2131230949;
			
			// aapt resource value: 0x7f0800e6
			public const int tv_addConsultationCharLeft = 2131230950;
			
			// aapt resource value: 0x7f0800e7
			public const int tv_prescriptionDescription = 2131230951;
			
			// aapt resource value: 0x7f0800e8
			public const int tv_prescriptionPendingRenewRequestDate = 2131230952;
			
			// aapt resource value: 0x7f0800e9
			public const int tv_prescriptionStatus = 2131230953;
			
			// aapt resource value: 0x7f0800ea
			public const int tv_prescriptionTitle = 2131230954;
			
			// aapt resource value: 0x7f0800eb
			public const int view_navigationbar_shadow = 2131230955;
			
			// aapt resource value: 0x7f0800ec
			public const int view_navigationbar_viewlayout = 2131230956;
			
			// aapt resource value: 0x7f0800ed
			public const int view_prescriptionBlockingView = 2131230957;
			
			// aapt resource value: 0x7f0800c6
			public const int WelcomeCustomSearchButton = 2131230918;
			
			// aapt resource value: 0x7f0800c7
			public const int WelcomeHasClinicHistoryButton = 2131230919;
			
			// aapt resource value: 0x7f0800c8
			public const int WelcomeNoClinicHistoryButton = 2131230920;
			
			// aapt resource value: 0x7f0800c9
			public const int WelcomeNoClinicHistoryButtonLayout = 2131230921;
			
			// aapt resource value: 0x7f0800ee
			public const int welcomeScrollView = 2131230958;
			
			// aapt resource value: 0x7f0800ae
			public const int welcomeSuperView = 2131230894;
			
			// aapt resource value: 0x7f0800ca
			public const int WelcomeText = 2131230922;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f03001b
			public const int __checkbutton_list_item__ = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int __navigationbar_button__ = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int __navigationbar_imagebutton__ = 2130903069;
			
			// aapt resource value: 0x7f030017
			public const int AddConsultation = 2130903063;
			
			// aapt resource value: 0x7f030000
			public const int AppointmentDetails = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int AppointmentList = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int AppointmentNew = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int ClinicDetails = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int ClinicList = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int ClinicMenu = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int ConsultationDetails = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int ConsultationList = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int ConsultationNew = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int CustomSearch = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int ListItemWithCaptionAndHint = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int ListItemWithCheckableButton = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int Login = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int NavigationBar = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int NavigationBarButton = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int NavigationBarImageButton = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int PrescriptionDetails = 2130903056;
			
			// aapt resource value: 0x7f030018
			public const int PrescriptionDetailsActivity = 2130903064;
			
			// aapt resource value: 0x7f030011
			public const int PrescriptionList = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int PrescriptionRenew = 2130903058;
			
			// aapt resource value: 0x7f030019
			public const int PrescriptionRenewActivity = 2130903065;
			
			// aapt resource value: 0x7f030013
			public const int Profile = 2130903059;
			
			// aapt resource value: 0x7f03001a
			public const int ProfileActivity = 2130903066;
			
			// aapt resource value: 0x7f030014
			public const int SpinnerButton = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int SpinnerItem = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int Welcome = 2130903062;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f060061
			public const int app_name = 2131099745;
			
			// aapt resource value: 0x7f06003f
			public const int appointment_details_confirm_delete = 2131099711;
			
			// aapt resource value: 0x7f060037
			public const int appointment_details_date_hint = 2131099703;
			
			// aapt resource value: 0x7f06003b
			public const int appointment_details_delete_button = 2131099707;
			
			// aapt resource value: 0x7f06003c
			public const int appointment_details_delete_error = 2131099708;
			
			// aapt resource value: 0x7f06003e
			public const int appointment_details_delete_ok = 2131099710;
			
			// aapt resource value: 0x7f06003d
			public const int appointment_details_delete_timeout = 2131099709;
			
			// aapt resource value: 0x7f060038
			public const int appointment_details_employee_hint = 2131099704;
			
			// aapt resource value: 0x7f06003a
			public const int appointment_details_status_hint = 2131099706;
			
			// aapt resource value: 0x7f060039
			public const int appointment_details_subject_hint = 2131099705;
			
			// aapt resource value: 0x7f060035
			public const int appointment_list_new = 2131099701;
			
			// aapt resource value: 0x7f060036
			public const int appointment_list_no_appointments = 2131099702;
			
			// aapt resource value: 0x7f060040
			public const int appointment_new_appointment_type = 2131099712;
			
			// aapt resource value: 0x7f060042
			public const int appointment_new_date = 2131099714;
			
			// aapt resource value: 0x7f060041
			public const int appointment_new_employee = 2131099713;
			
			// aapt resource value: 0x7f060044
			public const int appointment_new_message = 2131099716;
			
			// aapt resource value: 0x7f060045
			public const int appointment_new_send_button = 2131099717;
			
			// aapt resource value: 0x7f060043
			public const int appointment_new_time = 2131099715;
			
			// aapt resource value: 0x7f060001
			public const int button_back = 2131099649;
			
			// aapt resource value: 0x7f060000
			public const int button_menu = 2131099648;
			
			// aapt resource value: 0x7f060004
			public const int button_no = 2131099652;
			
			// aapt resource value: 0x7f060002
			public const int button_ok = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int button_yes = 2131099651;
			
			// aapt resource value: 0x7f060011
			public const int clinic_details_button_address = 2131099665;
			
			// aapt resource value: 0x7f060012
			public const int clinic_details_button_phone = 2131099666;
			
			// aapt resource value: 0x7f060014
			public const int clinic_details_delete_history_button = 2131099668;
			
			// aapt resource value: 0x7f060013
			public const int clinic_details_login_button = 2131099667;
			
			// aapt resource value: 0x7f060010
			public const int clinic_list_no_clinics = 2131099664;
			
			// aapt resource value: 0x7f060024
			public const int clinic_menu_button_appointments = 2131099684;
			
			// aapt resource value: 0x7f060023
			public const int clinic_menu_button_consultations = 2131099683;
			
			// aapt resource value: 0x7f060025
			public const int clinic_menu_button_prescriptions = 2131099685;
			
			// aapt resource value: 0x7f060026
			public const int clinic_menu_button_profile = 2131099686;
			
			// aapt resource value: 0x7f060021
			public const int clinic_menu_logout = 2131099681;
			
			// aapt resource value: 0x7f060022
			public const int clinic_menu_logout_confirm = 2131099682;
			
			// aapt resource value: 0x7f060066
			public const int clinicMenuLogoutButton = 2131099750;
			
			// aapt resource value: 0x7f06002b
			public const int consultation_details_answer_hint = 2131099691;
			
			// aapt resource value: 0x7f060029
			public const int consultation_details_date_hint = 2131099689;
			
			// aapt resource value: 0x7f06002a
			public const int consultation_details_question_hint = 2131099690;
			
			// aapt resource value: 0x7f060027
			public const int consultation_list_new = 2131099687;
			
			// aapt resource value: 0x7f060028
			public const int consultation_list_no_consultations = 2131099688;
			
			// aapt resource value: 0x7f060031
			public const int consultation_new_button = 2131099697;
			
			// aapt resource value: 0x7f06002f
			public const int consultation_new_choose_employee = 2131099695;
			
			// aapt resource value: 0x7f060030
			public const int consultation_new_choose_employee_error = 2131099696;
			
			// aapt resource value: 0x7f060033
			public const int consultation_new_error = 2131099699;
			
			// aapt resource value: 0x7f06002c
			public const int consultation_new_message = 2131099692;
			
			// aapt resource value: 0x7f06002d
			public const int consultation_new_message_characters_left = 2131099693;
			
			// aapt resource value: 0x7f06002e
			public const int consultation_new_message_error = 2131099694;
			
			// aapt resource value: 0x7f060032
			public const int consultation_new_ok = 2131099698;
			
			// aapt resource value: 0x7f060034
			public const int consultation_new_timeout = 2131099700;
			
			// aapt resource value: 0x7f06000c
			public const int custom_search_edittext_address = 2131099660;
			
			// aapt resource value: 0x7f06000b
			public const int custom_search_edittext_name = 2131099659;
			
			// aapt resource value: 0x7f06000e
			public const int custom_search_edittext_zipcity = 2131099662;
			
			// aapt resource value: 0x7f06000d
			public const int custom_search_edittext_zipcode = 2131099661;
			
			// aapt resource value: 0x7f06000f
			public const int custom_search_next_button = 2131099663;
			
			// aapt resource value: 0x7f06000a
			public const int custom_search_text = 2131099658;
			
			// aapt resource value: 0x7f060067
			public const int ld_forny_fejl = 2131099751;
			
			// aapt resource value: 0x7f060079
			public const int ld_forny_sender = 2131099769;
			
			// aapt resource value: 0x7f060068
			public const int ld_forny_success = 2131099752;
			
			// aapt resource value: 0x7f060069
			public const int ld_forny_timeout = 2131099753;
			
			// aapt resource value: 0x7f06006a
			public const int ld_forny_vaelgapotek = 2131099754;
			
			// aapt resource value: 0x7f06006b
			public const int ld_henterapoteker = 2131099755;
			
			// aapt resource value: 0x7f06006c
			public const int ld_henterapoteker_ditimeout = 2131099756;
			
			// aapt resource value: 0x7f06006d
			public const int ld_henterapoteker_fejl = 2131099757;
			
			// aapt resource value: 0x7f06006e
			public const int ld_vent = 2131099758;
			
			// aapt resource value: 0x7f06006f
			public const int ld_verify = 2131099759;
			
			// aapt resource value: 0x7f06001c
			public const int login_button = 2131099676;
			
			// aapt resource value: 0x7f060015
			public const int login_cpr = 2131099669;
			
			// aapt resource value: 0x7f060017
			public const int login_cpr_empty = 2131099671;
			
			// aapt resource value: 0x7f060016
			public const int login_cpr_hint = 2131099670;
			
			// aapt resource value: 0x7f06001d
			public const int login_error = 2131099677;
			
			// aapt resource value: 0x7f060020
			public const int login_error_clique_closed = 2131099680;
			
			// aapt resource value: 0x7f060018
			public const int login_password = 2131099672;
			
			// aapt resource value: 0x7f06001a
			public const int login_password_empty = 2131099674;
			
			// aapt resource value: 0x7f060019
			public const int login_password_hint = 2131099673;
			
			// aapt resource value: 0x7f06001f
			public const int login_progress_message = 2131099679;
			
			// aapt resource value: 0x7f06001e
			public const int login_progress_title = 2131099678;
			
			// aapt resource value: 0x7f06001b
			public const int login_save_cpr = 2131099675;
			
			// aapt resource value: 0x7f060005
			public const int main_menu_button_my_clinics = 2131099653;
			
			// aapt resource value: 0x7f060007
			public const int main_menu_button_search_custom = 2131099655;
			
			// aapt resource value: 0x7f060006
			public const int main_menu_button_search_gps = 2131099654;
			
			// aapt resource value: 0x7f060008
			public const int main_menu_gps_error = 2131099656;
			
			// aapt resource value: 0x7f060009
			public const int main_menu_gps_timeout = 2131099657;
			
			// aapt resource value: 0x7f060070
			public const int nb_back = 2131099760;
			
			// aapt resource value: 0x7f060071
			public const int nb_forny = 2131099761;
			
			// aapt resource value: 0x7f060072
			public const int normalBackButton = 2131099762;
			
			// aapt resource value: 0x7f060073
			public const int normalCancelButton = 2131099763;
			
			// aapt resource value: 0x7f060074
			public const int normalOkButton = 2131099764;
			
			// aapt resource value: 0x7f060048
			public const int prescription_details_name_hint = 2131099720;
			
			// aapt resource value: 0x7f060049
			public const int prescription_details_notes_hint = 2131099721;
			
			// aapt resource value: 0x7f06004d
			public const int prescription_details_renew_action = 2131099725;
			
			// aapt resource value: 0x7f06004c
			public const int prescription_details_renew_button = 2131099724;
			
			// aapt resource value: 0x7f06004b
			public const int prescription_details_renew_date_hint = 2131099723;
			
			// aapt resource value: 0x7f06004a
			public const int prescription_details_status_hint = 2131099722;
			
			// aapt resource value: 0x7f060047
			public const int prescription_details_text = 2131099719;
			
			// aapt resource value: 0x7f060046
			public const int prescription_list_no_consultations = 2131099718;
			
			// aapt resource value: 0x7f06004e
			public const int prescription_renew_choose_pharmacy = 2131099726;
			
			// aapt resource value: 0x7f06004f
			public const int prescription_renew_choose_pharmacy_error = 2131099727;
			
			// aapt resource value: 0x7f060051
			public const int prescription_renew_error = 2131099729;
			
			// aapt resource value: 0x7f060050
			public const int prescription_renew_ok = 2131099728;
			
			// aapt resource value: 0x7f060052
			public const int prescription_renew_timeout = 2131099730;
			
			// aapt resource value: 0x7f060054
			public const int profile_change_password = 2131099732;
			
			// aapt resource value: 0x7f060056
			public const int profile_change_password_button = 2131099734;
			
			// aapt resource value: 0x7f06005e
			public const int profile_change_password_edittext_current = 2131099742;
			
			// aapt resource value: 0x7f06005f
			public const int profile_change_password_edittext_new = 2131099743;
			
			// aapt resource value: 0x7f060060
			public const int profile_change_password_edittext_repeat = 2131099744;
			
			// aapt resource value: 0x7f060053
			public const int profile_contact_info = 2131099731;
			
			// aapt resource value: 0x7f06005a
			public const int profile_contact_info_edittext_email = 2131099738;
			
			// aapt resource value: 0x7f06005c
			public const int profile_contact_info_edittext_home = 2131099740;
			
			// aapt resource value: 0x7f06005d
			public const int profile_contact_info_edittext_job = 2131099741;
			
			// aapt resource value: 0x7f06005b
			public const int profile_contact_info_edittext_mobile = 2131099739;
			
			// aapt resource value: 0x7f060055
			public const int profile_save_button = 2131099733;
			
			// aapt resource value: 0x7f060058
			public const int profile_save_error = 2131099736;
			
			// aapt resource value: 0x7f060057
			public const int profile_save_ok = 2131099735;
			
			// aapt resource value: 0x7f060059
			public const int profile_save_timeout = 2131099737;
			
			// aapt resource value: 0x7f060064
			public const int progress_error = 2131099748;
			
			// aapt resource value: 0x7f060063
			public const int progress_message = 2131099747;
			
			// aapt resource value: 0x7f060065
			public const int progress_timeout = 2131099749;
			
			// aapt resource value: 0x7f060062
			public const int progress_title = 2131099746;
			
			// aapt resource value: 0x7f06007a
			public const int welcomeHistoryErrorMessage = 2131099770;
			
			// aapt resource value: 0x7f060075
			public const int welcomeSearchCouldNotGetLocationMessage = 2131099765;
			
			// aapt resource value: 0x7f060076
			public const int welcomeSearchProgressMessage = 2131099766;
			
			// aapt resource value: 0x7f060077
			public const int welcomeSearchProgressTitle = 2131099767;
			
			// aapt resource value: 0x7f060078
			public const int welcomeSearchTimeoutMessage = 2131099768;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f070001
			public const int VALVIVEXButton = 2131165185;
			
			// aapt resource value: 0x7f070000
			public const int VALVIVEXSpinner = 2131165184;
			
			// aapt resource value: 0x7f070002
			public const int LightThemeSelector = 2131165186;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
