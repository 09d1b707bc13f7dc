/*
 * Validates RegisterRequestDTO; each property stops at its first failing rule, and UserUnique is
 * not checked.
 */
using Anonymous.FormsCrossCutting.Requests;
using Entity.Dtos;
using FluentValidation;

namespace Anonymous.FormsCrossCutting.Validators
{
    public class RegisterValidator : AbstractValidator<RegisterRequestDTO>
    {
        public RegisterValidator()
        {
            RuleFor(x => x.Email).Cascade(CascadeMode.StopOnFirstFailure)
            .NotEmpty().WithMessage("E-posta boş geçilemez.")
            .Length(3, 200).WithMessage("Geçersiz e-posta uzunluğu.")
            .EmailAddress().WithMessage("Geçersiz e-posta adresi.");

            RuleFor(x => x.Password).Cascade(CascadeMode.StopOnFirstFailure)
                .NotEmpty().WithMessage("Şifre alanı boş geçilemez!")
                     .Length(3, 200).WithMessage("Geçersiz şifre uzunluğu.");

            // NotEmpty on an int fails only for 0, its default: Age 0 gets the empty-field
            // message, -5 the greater-than-0 message, 100 the less-than-100 message; 1 to 99 pass.
            RuleFor(x => x.Age).Cascade(CascadeMode.StopOnFirstFailure)
           .NotEmpty().WithMessage("Yaş alanı boş geçilemez!")
                .GreaterThan(0).WithMessage("Yaş alanı 0'dan büyük olmalıdır.")
                    .LessThan(100).WithMessage("Yaş alanı 100'den küçük olmalıdır.");

            // NotEmpty already rejects false, the bool default, so Equal(true) is never the rule
            // that fails; both carry the same message.
            RuleFor(x => x.IsAgreedContract).Cascade(CascadeMode.StopOnFirstFailure)
           .NotEmpty().WithMessage("Lütfen sözleşmeyi onaylayın!")
                .Equal(true).WithMessage("Lütfen sözleşmeyi onaylayın!");



        }
    }
}
