/*
 * Runs the rest of the request pipeline and rethrows Entity Framework save failures as
 * CallebexEntityException, turning MySQL foreign-key and duplicate-key errors into messages naming
 * the field or value.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using System;
using System.Threading.Tasks;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Tools.EF.Api;

/// <summary>
/// Converts EF save failures raised further down the pipeline into CallebexEntityException.
/// </summary>
public class EFExceptionHandlerMiddleware
{
    private readonly RequestDelegate _next;

    public EFExceptionHandlerMiddleware(RequestDelegate next)
    {
        this._next = next;
    }

    public async Task InvokeAsync(HttpContext context)
    {
        try
        {
            // Only DbUpdateException from later middleware or the endpoint is caught; every other
            // exception passes through unchanged.
            await this._next(context);
        }
        catch (DbUpdateException e) when (e.InnerException is MySqlException && (e.InnerException as MySqlException).ErrorCode == MySqlErrorCode.NoReferencedRow2)
        {
            // Takes the text after the second "(`" up to the next backtick, so "... (`db`.`t`, ...
            // KEY (`col`) ..." yields col.
            var textException = e.InnerException.Message.Split(@"(`")[2];
            var field = textException.Substring(0, textException.IndexOf('`'));
            throw new CallebexEntityException($"O valor informado para {field} é inválido");
        }
        catch (DbUpdateException e) when (e.InnerException is MySqlException && (e.InnerException as MySqlException).ErrorCode == MySqlErrorCode.DuplicateKeyEntry)
        {
            // For "Duplicate entry 'abc' for key ...", index 1 is abc.
            var value = e.InnerException.Message.Split("'")[1];
            throw new CallebexEntityException($"O registro {value} já foi inserido anteriormente.");
        }
        catch (DbUpdateException e)
        {
            // Any other save failure keeps the inner exception's message when there is one, else
            // its own.
            throw new CallebexEntityException(e.InnerException?.Message ?? e.Message);
        }
    }
}
