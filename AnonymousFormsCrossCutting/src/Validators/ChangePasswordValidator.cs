/*
 * Validates Entity.Dtos.ChangePasswordRequestDTO, picked by the using alias over the Requests
 * class of that name. Mail stops at its first failure: empty, outside 3 to 200 characters, then
 * not an e-mail.
 */
using Anonymous.FormsCrossCutting.Requests;
using Entity.Dtos;
using FluentValidation;
using ChangePasswordRequestDTO = Entity.Dtos.ChangePasswordRequestDTO;

namespace Anonymous.FormsCrossCutting.Validators
{
    public class ChangePasswordValidator : AbstractValidator<ChangePasswordRequestDTO>
    {
        public ChangePasswordValidator()
        {
            RuleFor(x => x.Mail).Cascade(CascadeMode.StopOnFirstFailure)
            .NotEmpty().WithMessage("E-posta boş geçilemez.")
            .Length(3, 200).WithMessage("Geçersiz e-posta uzunluğu.")
            .EmailAddress().WithMessage("Geçersiz e-posta adresi.");



        }
    }
}
