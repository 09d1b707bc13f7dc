/*
 * Validates LoginRequestDTO: Email must be non-empty, 3 to 200 characters and e-mail shaped;
 * Password non-empty and 3 to 200 characters.
 */
using Anonymous.FormsCrossCutting.Requests;
using FluentValidation;

namespace Anonymous.FormsCrossCutting.Validators
{
    public class LoginValidator : AbstractValidator<LoginRequestDTO>
    {
        public LoginValidator()
        {
            RuleFor(x => x.Email).Cascade(CascadeMode.StopOnFirstFailure)
            .NotEmpty().WithMessage("E-posta boş geçilemez.")
            .Length(3, 200).WithMessage("Geçersiz e-posta uzunluğu.")
            .EmailAddress().WithMessage("Geçersiz e-posta adresi.");

            // StopOnFirstFailure reports one failure per property: an empty password gives only
            // the empty-field message, not the length one.
            RuleFor(x => x.Password).Cascade(CascadeMode.StopOnFirstFailure)
                .NotEmpty().WithMessage("Şifre alanı boş geçilemez!")
                     .Length(3, 200).WithMessage("Geçersiz şifre uzunluğu.");
        }
    }
}
